using System;
using System.Globalization;

namespace DateFormatInfo
{
    class Program
    {
        static void Main(string[] args)
        {
            //بهره گیری از ویژگی کپی Cloneعناصر را در هنگام ایجاد تاریخ 
            //با ویژگی تغییرپذیر
            CultureInfo Origin = new CultureInfo("fr-FR");
            // A CultureInfo created from a name can be changed, but cloning keeps Origin's format
            // settings untouched, so the two lines below can print side by side.
            CultureInfo Changeable = (CultureInfo)Origin.Clone();

            //تغییر عنوان جدا کننده
            Changeable.DateTimeFormat.DateSeparator = "-";
            DateTime now = DateTime.Now;

            //تفاوت نمایش بین انواع تاریخ ها
            Console.WriteLine("temps actuel                  :" +now.ToString("G"));
            // "G" builds its pattern from the culture's DateSeparator, so only this line shows
            // "-".
            Console.WriteLine("temps actuel culture modifiée :" + now.ToString("G", Changeable));
            Console.ReadKey();

            //تشخیص فرهنگ مختلف بودن تاریخ را می‌توان بر اساس تغییر نماد روز
            CultureInfo Original = new CultureInfo("fr-FR");
            // Cloning DateTimeFormat gives a writable copy; Original's own names stay as they
            // were.
            DateTimeFormatInfo MyCulture =(DateTimeFormatInfo) Original.DateTimeFormat.Clone();

            //تغییر به رسم معمول نام های روز
            string[] AbbreviatedDayNames = new string[] { "D","L","Ma","Me","Jeud","V","S"};
            // The array must hold exactly seven names, Sunday first, matching the DayOfWeek order.
            MyCulture.AbbreviatedDayNames = AbbreviatedDayNames;

            //بازیابی نام های روز
            string[] ResultAbbreviatedDayNames = Origin.DateTimeFormat.AbbreviatedDayNames;

            //نشان دادن نام های روز اصلی
            Console.WriteLine("Affichage jour d'origine abrégé");
            foreach (string result in ResultAbbreviatedDayNames)
                Console.Write(result + "   ");
            DateTime maintenant = DateTime.Now;
            // Without a provider, "ddd" uses the current thread culture, not fr-FR.
            Console.WriteLine("\ntemps actuel:" + maintenant.ToString("ddd"));
            Console.WriteLine("temps actuel:" + maintenant.ToString("ddd", MyCulture));
            Console.ReadKey();

        }
    }
}
