/*
 * Calls a parameterless delegate bound to f, then to g, then to g and f combined.
 */
using System;

namespace Délégations_1
{
    class Program
    {
        delegate void T();

        private static void f()
        {
            Console.WriteLine("Fonction f");
        }

        private static void g()
        {
            Console.WriteLine("Fonction g");
        }

        static void Main(string[] args)
        {
            T delegue = new T(f);
            delegue();
            Console.WriteLine("-----------------");
            delegue = new T(g);
            delegue();
            Console.WriteLine("-----------------");
            // Adding delegates builds an invocation list of g then f, so the next call prints
            // "Fonction g" before "Fonction f".
            delegue = delegue + new T(f);
            delegue();

            // Waits for a key press before the program exits.
            Console.ReadKey();
        }
    }
}
