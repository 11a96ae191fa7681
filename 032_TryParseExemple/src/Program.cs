/*
 * Squares each console line that parses as a float, looping until the key read after each line is
 * 'q'.
 */
using System;
namespace TryParseExemple
{
    class Program
    {
        static void Main(string[] args)
        {
            string sUserInput;
            float fNumber;
            bool bConversion;
            do
            {
                sUserInput = Console.ReadLine();
                // On failure fNumber is set to zero, so only the bool decides which message
                // prints.
                bConversion = float.TryParse(sUserInput, out fNumber);
                if (bConversion)
                    Console.WriteLine(fNumber+"au carre="+fNumber*fNumber); else
                    Console.WriteLine("probleme de conversion");
            } while (Console.ReadKey().KeyChar != 'q');
        }
    }
}
