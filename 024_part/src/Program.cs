/*
 * Sets a cat's age to 10 and prints it, then shows the setter rejecting 135.
 */
using System;

internal class Program
{
	static void Main(string[] args)
	{
		// instanciation
		Chat chat1 = new Chat();

		chat1.AgeChat = 10;

		Console.WriteLine( "le matou a " + chat1.AgeChat + " ans");

		try
		{
			// The age stays 10 after this throws.
			chat1.AgeChat = 135;
		}
		catch (Exception exc)
		{
			Console.Error.WriteLine(exc.Message);
		}

		Console.ReadKey() ;
	}
}
