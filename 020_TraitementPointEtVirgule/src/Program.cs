/*
 * Reads a price from the console, accepting a comma or dot decimal separator, and echoes the
 * parsed number.
 */
using System;
using System.Globalization;


namespace TraitementPointEtVirgule
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("PrixHTsvp:");
            string s = Console.ReadLine();
            // "12,5" becomes "12.5", which the invariant culture parses as 12.5.
            s = s.Replace(",", ".");
            double d = double.Parse(s, CultureInfo.InvariantCulture);
            // The number is formatted with the current culture.
            Console.WriteLine("vous avez saisi " + d);
            Console.ReadKey();
        }
    }
}
