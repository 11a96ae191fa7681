/*
 * Prints an integer sum, a field of a new object and a float product, then waits for a key press.
 */
using System;
using Model.Core;
using Util.Core;


namespace SqueletteProgram
{
    class Program
    {
        static void Main(string[] args)
        {
            int a = 10;
            int b = 30;
            int c = 0;
            // With a = 10 and b = 30, this gives 40.
            c = Addition(a, b);
            Console.WriteLine(c);
            MaClasseInt mc = new MaClasseInt();
            // The instance is new, so this prints the initial value 10.
            Console.WriteLine(mc.x);

            // Float arithmetic: 2 * 3.14159 * 100 gives about 628.32, subject to float rounding.
            float f = 2 * MathPiDef.Pi * 100;
            Console.WriteLine(f);
            // Keeps the console window open until a key is pressed.
            Console.ReadKey();

        }

        private static int Addition(int i, int i1)
        {
            int a = i + i1;
            return a;
        }
    }
}
