/*
 * Averages a small integer array with LINQ, first through a named method and then through a
 * lambda, and prints both results.
 */
using System;
using System.Linq;

namespace prototypeLINQ
{
    class Program
    {
       public static double Transform(int item)
        {
            return 2 * item;
        }

        public delegate void EventHandler<TEventArgs>(object source, TEventArgs e);
        static void Main(string[] args)
        {
            int[] nums = { 1, 2, 3 };
            // Transform doubles each element, so the result is (2+4+6)/3 = 4.
            double value = nums.Average(Transform);
            Console.WriteLine(value);

            //INLINED var
            double value2 = nums.Average(num => num * num);
            // Squares average to (1+4+9)/3, about 4.67.
            Console.WriteLine(value2);

            Console.ReadKey();
        }
    }


}
