using System;
using System.IO;//ajout de la declaration liées au fichiers

namespace fileifondemo
{
    class Program
    {

        /// <summary>
        /// Sample count per sine period; also the loop bound.
        /// </summary>
        public const ushort nbelt = 5;
        static void Main(string[] args)
        {
            string path = "Z:\\Temp\\"; //chemin du fichier
            string filename = "capteur.txt"; //nom du fichier
            //definition et controle sur les fichiers
            try
            {
                //verification de l'existence du répertoire
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                //connection au fichier
                FileInfo file = new FileInfo(path + filename);
                // Stays null only if no branch assigns it; every path below does, so WriteLine
                // never sees null.
                StreamWriter sw=null;

                //si le fichier exite, demande d'écrasement sinon creation du fichier
                if (file.Exists)
                {
                    Console.WriteLine("LE fichier" + filename + " existe. Souhaitez vous l'écraser?");
                    var touche = Console.ReadKey(true);
                    // Only an uppercase 'O' overwrites; any other key, including lowercase 'o',
                    // appends to the file.
                    if (touche.KeyChar != 'O')
                    {
                        //ouverture du fichier en ajout
                        sw = file.AppendText();
                    }
                    else{
                        sw = file.CreateText();
                    }

                }
                else
                {
                    sw = file.CreateText();
                }
                //ecriture des données
                sw.WriteLine("capteur no;echantillon no;valeur");
                //creation des valeurs
                for (int i = 0; i < nbelt; i++)
                {
                    // Angle step is 2π/5, so i = 0..4 covers one period without repeating the 2π
                    // point: sin(0)=0, sin(2π/5)≈0.951, sin(4π/5)≈0.588.
                    float valeur = (float)Math.Sin(2 * Math.PI / nbelt * i);
                    string ligne = "capeur1;" + i + ";" + valeur;
                    sw.WriteLine(ligne);
               }
            sw.Close();//fermeture du fichier

            }
            catch(Exception ex)
            {

                // An exception before Close leaves the writer unclosed, and buffered lines may
                // never reach the file.
                Console.WriteLine("The process failed: {0}", ex.ToString());
            }

        }

    }
}
