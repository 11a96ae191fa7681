namespace DateTimeTest
{
    using System;
    using System.Globalization;

    class Program
    {
        static void Main(string[] args)
        {
            DateTime date = new DateTime(2008, 10, 2, 23, 3, 59, 10, DateTimeKind.Utc);
            // The year 2008 is read as a year of the current Japanese era, not a Gregorian year,
            // so this date is not the same as date3.
            DateTime date2 = new DateTime(2008, 10, 2, new System.Globalization.JapaneseCalendar());
            Console.WriteLine(@"date : {0}", date);
            Console.WriteLine(@"date : {0}", date2);
            // This constructor leaves Kind as Unspecified, unlike the Utc value above.
            Console.WriteLine(date2.Kind);

            DateTime date3 = new DateTime(2008, 10, 2);
            DateTime date4 = new DateTime(2008, 10, 4);
            TimeSpan ts = TimeSpan.FromDays(2);
            Console.WriteLine(date3 == date4);
            Console.WriteLine(date3 > date4);
            Console.WriteLine(DateTime.Compare(date3, date4));         //* -1*
            // DateTime is immutable, so Add returns a new value that must be assigned back.
            date3 = date3.Add(ts);
            Console.WriteLine(DateTime.Compare(date3, date4));         //* 0 *
            date3 += ts;
            Console.WriteLine(DateTime.Compare(date3, date4));         //* 1 *
            // la classe DateTime a plusieurs méthode de mettre en forme un objet DateTime
            DateTime dt = new DateTime(2008, 10, 2, 23, 3, 59, 10);
            Console.WriteLine("affichage format court {0:d}", dt);
            string stre = string.Format("la meme au format long {0:D}", dt);
            Console.WriteLine(stre);
            Console.WriteLine(dt.ToString("dddd, le d MMMM yyyy"));
            Console.WriteLine(dt.ToString("ce dd/MMM à HH:mm"));
            // Unquoted letters such as h, m and s in "heures" and "minutes" are read as format
            // specifiers. The next line quotes them to print the words literally.
            Console.WriteLine(dt.ToString("à HH heures mm minutes"));
            Console.WriteLine(dt.ToString("à HH 'heures' mm 'minutes'"));
            // parcontre quel mois et quel jour ??
            string stra = "2/11/09";
            DateTime dtib;
            // The parse uses the current culture, so which number is the day and which is the
            // month depends on the machine.
            if (!DateTime.TryParse(stra, out dtib))
                Console.WriteLine("echec du PArse nouvelle saisie");
            else
                Console.WriteLine(
                    "date convertie ds la culture {0} {1:d}",
                    CultureInfo.CurrentUICulture, dtib);
            // en anglais (US) je recupère le mois et le jour pas dans l'ordre indiqué...
            DateTime dt2 = DateTime.Parse(stra, CultureInfo.InvariantCulture);
            // The invariant culture reads month first, giving 11 February 2009.
            Console.WriteLine("dans InvariantCulture mois et jour sont inversé {0:d}", dt2);
            DateTime dt3 = new DateTime(2009, 5, 3, 13, 10, 53);
            // avec le format d la sortie depend de la culture courante
            Console.WriteLine("culture dependant {0:d}", dt3);
            // avec le format o la sortie est invariante
            Console.WriteLine("insensible culture {0:o}", dt3);
            Console.ReadKey();

        }
    }
}
