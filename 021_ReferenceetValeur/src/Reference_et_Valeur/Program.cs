/*
 * Prints a local int (20) and a new UnInt's field (10), then waits for a keypress.
 */
using System;


namespace Reference_et_Valeur
{
    class Program
    {
        static void Main(string[] args)
        {
            int a = 20;
            UnInt b = new UnInt();

            Console.WriteLine(a);
            Console.WriteLine(b.maVariable);
            Console.ReadKey();

        }
    }
}
