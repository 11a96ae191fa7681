/*
 * Echoes each character read from standard input as its hexadecimal code and character, stopping
 * after code 114 or end of input.
 */
using System;

namespace ReadCarExemple
{
    class Program
    {
        static void Main(string[] args)
        {
            int car = 0;
            do
            {
                // Console.Read returns -1 at end of input, and it gets nothing until Enter is
                // pressed, so the line-break codes are printed too.
                car = Console.Read();
                if (car!=0)
                {
                    Console.WriteLine("code{0:X},{1}", car,(char)car);
                }
            } while (car!=114 && car!=-1);

            // Waits for a key so the output stays visible before exit.
            Console.ReadKey();
        }
    }
}
