/*
 * Prints values of several built-in numeric types and two joined strings to the console, then
 * waits for a key press.
 */
using System;

namespace TypePredefini
{
    class Program
    {
        // Types Prédéfinis
        static void Main(string[] args)
        {
            int a = 20;
            short b = 5;
            byte c = 255;
            float d = 4.5f;

            double e = 1.7e3;

            Console.WriteLine(a + " " + b);
            Console.WriteLine(d + " " + e);
            // Both placeholders read the same argument, so 255 prints as "HEX:ff  DEC:255".
            Console.WriteLine("HEX:{0:x}  DEC:{0:D}", c);

            string s1 = "bonjour";
            string s2 = "LP";

            string s3 = s1 + s2;

            // s3 is "bonjourLP", so this prints "bonjour 9".
            Console.WriteLine(s1 + " " + s3.Length);
            Console.WriteLine(s3);
            Console.ReadKey();

        }
    }
}
