/*
 * Shows that a method's change through a class reference reaches the caller, while assigning to an
 * int parameter does not.
 */
using System;

class Program
{
	public class MonInt
	{
		public int vartest = 5;
	}

	static void Method(int varlocal, MonInt test2)
	{
		test2.vartest = 10;
		varlocal = 10;
	}

	static void Main(string[] args)
	{
		MonInt monInt = new MonInt();
		int nombre = 5;
		Method(nombre, monInt);
		// Prints 10, then 5, because only the shared object was modified.
		Console.WriteLine(monInt.vartest);
		Console.WriteLine(nombre);
		Console.ReadKey();
	}
}
