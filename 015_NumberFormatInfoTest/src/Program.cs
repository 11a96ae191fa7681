/*
 * Shows how currency output changes when a culture's decimal separator or symbol is overridden.
 */
using System;
using System.Globalization;

namespace NumberFormatInfoTest
{
	class Program
	{
		static void Main(string[] args)
		{

			// Cloning gives a writable copy, so setting the separator below does not throw and
			// leaves the current culture unchanged.
			CultureInfo oldCI = CultureInfo.CurrentCulture.Clone() as CultureInfo;
			NumberFormatInfo nfi = oldCI.NumberFormat;

			Console.WriteLine("Nom culture:    {0}", oldCI.Name);
			Console.WriteLine("Nom symbol: {0}\n", oldCI.NumberFormat.CurrencyDecimalSeparator);
 
			nfi.CurrencyDecimalSeparator = "_";
			double cost = 20.5365;

			Console.WriteLine(cost);
			Console.OutputEncoding = System.Text.Encoding.UTF8;
			Console.WriteLine(cost.ToString("C", nfi));

			Console.ReadKey();
			// A new instance uses invariant settings, so 3 formats as "$$3.00".
			NumberFormatInfo myformat = new NumberFormatInfo();
			myformat.CurrencySymbol = "$$";
			Console.WriteLine(3.ToString("C", myformat));
			Console.ReadKey();
		}
	}
}
