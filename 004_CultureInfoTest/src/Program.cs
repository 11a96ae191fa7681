/*
 * Formats one decimal amount as currency under three cultures, each supplied a different way: as
 * an explicit provider to ToString, as a provider to String.Format, and as the thread's current
 * culture.
 */
using System;
using System.Globalization;
using System.Threading;

namespace CultureInfoTest
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            // UTF-8 output lets currency symbols such as the euro and pound print correctly.
            Console.OutputEncoding = System.Text.Encoding.UTF8;

            // The UI culture shown here can differ from CurrentCulture, which is what governs
            // number formatting.
            var cultureInfo = CultureInfo.CurrentUICulture;     
            Console.WriteLine("culture courante " + cultureInfo.DisplayName);

            decimal amt = 12.3m;         
           CultureInfo us = new CultureInfo("en-US");
             string s = amt.ToString("c", us);
            Console.Write(us.DisplayName + ":  ");
            Console.WriteLine(s);

            // format via String.Format, using es-ES culture
            CultureInfo es = new CultureInfo("es-Es", false);
            string t = String.Format(es, "{0:c}", amt);
            Console.Write(es.DisplayName + ":  ");
            Console.WriteLine(t);

            // format via current culture
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            // With no provider, ToString uses the culture assigned just above, so that assignment
            // must come first.
            string u = amt.ToString("c");
            Console.Write(Thread.CurrentThread.CurrentCulture + ":  ");
            Console.WriteLine(u);

            Console.ReadKey();
        }
    }
}
