/*
 * Squares a three-integer array in place through the generic helper and prints it, then negates
 * that same array and prints it again.
 */
using System;

namespace Délégation_générique
{
    class Program
    {
        static int Square(int x)
        {
            return x * x;
        }

        static int Negate(int x)
        {
            return x * -1;
        }

        static void Main(string[] args)
        {
            int[] valeurs = new int[3] { 1, 2, 3 };
            Util.Traitement<int>(valeurs, Square);
            foreach (int valeur in valeurs)
            {
                Console.Write(valeur + " ");
            }
            // Works on the already squared values, so this pass prints -1 -4 -9.
            Util.Traitement<int>(valeurs, Negate);
            foreach (int valeur in valeurs)
            {
                Console.Write(valeur + " ");
            }
            Console.ReadKey();
        }
    }
}
