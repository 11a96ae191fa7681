/*
 * Echoes MyFile.txt to the console twice, line by line, with each pass using a different
 * end-of-input test, then waits for a key.
 */
using System;
using System.IO;

namespace FIleStreamReaderSimple
{
    class Program
    {
        const string FILE_NAME = "MyFile.txt";
        static void Main(string[] args)
        {

            // FileMode.Open throws when the file is missing, so the program exits early instead.
            if (!File.Exists(FILE_NAME))
            {
                Console.WriteLine($"{FILE_NAME} does not exist!");
                return;
            }

            //Using peek method
            using (StreamReader sr = new StreamReader(new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read, FileShare.Read)))
            {
                // Peek returns -1 once no character is left, which ends the loop.
                while (sr.Peek() > -1)
                {
                    string str = sr.ReadLine();
                    Console.WriteLine(str);
                }
            }

            //using end of stream property
            using (StreamReader sr = new StreamReader(new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read, FileShare.Read)))
            {
                // This pass opens a new stream, so it reads the file again from the start.
                while (!sr.EndOfStream)
                {
                    string str = sr.ReadLine();
                    Console.WriteLine(str);
                }
            }

            Console.ReadKey();
        }
    }
}
