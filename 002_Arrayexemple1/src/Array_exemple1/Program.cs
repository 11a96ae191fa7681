using System;
using System.Linq;

namespace Array_exemple1
{
    class Program
    {
        static void Main(string[] args)
        {
            //tableau de byte une dimentsion
            byte[] buffer = new byte[10];
            //Synonyme de random
            Random csp = new Random();
            //Generateur aleatoire
            csp.NextBytes(buffer);

            //affiche les élements du tableau
            foreach (byte tmp in buffer)
            {
                // Each value is followed by a space, and the "contains" message then lands on the
                // same line.
                Console.Write(tmp + " ");
            }

            //si le tableau contient la valeur 10=>true sinon false
            if (buffer.Contains<byte>(10))
                Console.WriteLine("contient la valeur 10");
            else
                Console.WriteLine("ne contient la valeur 10");

            //Tri le tableau dans un ordre croissant
            Array.Sort(buffer);

            //affiche les élements du tableau trier
            foreach (byte tmp in buffer)
            {
                Console.Write(tmp + " ");
            }

            // No newline follows the value loops, so a leading line break is needed to keep this
            // heading off the numbers.
            Console.WriteLine(" \n nombre pair");

            //retourne les nombres pairs dans un autre tableau
            byte[] buffer_resultat_pair = Array.FindAll(buffer, Fct_Recherche_Pair);
            //affiche les nombres pairs
            foreach (byte tmp in buffer_resultat_pair)
            {
                Console.Write(tmp + " ");
            }

            Console.WriteLine("\n redimensionne tableau");
            //re-dimenssionne le tableau pour aller jusqu'a 20
            Array.Resize<byte>(ref buffer, 20);
            //affiche le tableau
            foreach (byte tmp in buffer)
            {
                // Array.Resize keeps the 10 sorted bytes and fills positions 10 to 19 with 0, so
                // ten zeros print after them.
                Console.Write(tmp + " ");
            }

            // This keeps the console window open until a key is pressed.
            Console.ReadKey();
        }

        //fonction booleenne qui enleve les valeurs impaire
        //la fonctionne revoie true si c'est une valeur paire
        private static bool Fct_Recherche_Pair(byte val)
        {
            // Zero counts as even, so every 0 byte lands in the result.
            if (val %2 == 0)
                return true;
            return false;
        }
    }
}
