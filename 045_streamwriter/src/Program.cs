/*
 * Writes a header and five sine samples as semicolon-separated lines to a file, creating its
 * folder if needed and asking whether to overwrite an existing file.
 */
using System;
using System.IO;

namespace streamwriter
{
    class Program
    {

        public const ushort nbelt = 5;

        static void Main(string[] args)
        { 
            string path = @"G:\Temp\" ;
            string fichier = "capteur.txt";
            if (Directory.Exists(path)==false){Directory.CreateDirectory(path);};
            

            FileInfo f = new FileInfo(path + fichier);
            StreamWriter sw = null;
            
            if (f.Exists == true)
            {
                Console.WriteLine("LE fichier" + fichier + " existe. Souhaitez vous l'écraser?");
                ConsoleKeyInfo key = Console.ReadKey(true);
                // Only uppercase 'O' overwrites; any other key, lowercase 'o' included, appends
                // after the existing content.
                if (key.KeyChar == 'O') { sw = f.CreateText(); } else { sw = f.AppendText(); }
            }
            else { sw = f.CreateText(); }
            sw.WriteLine("capteur no;echantillon no;valeur");
            for (int i = 0; i < nbelt; i++)
            {
                // Spreads nbelt samples over one sine period without reaching 2π: i=1 gives
                // sin(2π/5) ≈ 0.951.
                float valeur = (float)Math.Sin((Math.PI * 2.0f / nbelt)*i);
                string ligne = "capeur1;" + i + ";" + valeur;
                sw.WriteLine(ligne);
            }
            // Closing flushes the buffered lines to disk.
            sw.Close();
            
        }
    }
}
