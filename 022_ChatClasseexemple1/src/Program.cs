/*
 * Builds three cats through each constructor overload, prints each one via its ToString override,
 * then waits for a key press.
 */
using System;

namespace Chat_Classe_exemple_1
{
    class Program
    {
        static void Main(string[] args)
        {
            Chat[] ChatArray = new Chat[3];
            ChatArray[0] = new Chat();
            ChatArray[1] = new Chat(10);
            ChatArray[2] = new Chat(1, "Frisk");
            foreach (Chat ch in ChatArray)
            {
                Console.WriteLine(ch);
            }
            Console.ReadKey();
        }
    }
}
