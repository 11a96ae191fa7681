using System;
using System.Text;
using System.IO;

namespace fichier_encodage
{
    class Program
    {
        static void Main(string[] args)
        {
            // chemin
            string sDir = @"D:\Temp\";
            string sName = @"test_encode.txt";

            // declaration file
            FileStream fs = new FileStream(sDir + sName, FileMode.Create);

            // - Mise a jour du chemin du fichier pour qu'il soit au format texte avec FF au debut
			// ca c'est l'entete BOM
            fs.WriteByte(0xFF);

 
			// on ecrit des bytes sans encodage
            Byte[] tableau = new Byte[20];
            // The counter is a Byte, which is fine while the bound stays at 20; a bound above 255
            // would make i wrap to 0 and the loop never end.
            for (Byte i = 0; i < 20; i++)
                tableau[i] = i;

            // These 20 bytes, 0 to 19, are written raw right after the single 0xFF byte, so the
            // file starts with 21 bytes that are not encoded text.
            fs.Write(tableau, 0, tableau.Length);

			// on veut stocker du texte
            // string a ecrire dans le fichier 
            string s = "je veux etre enregistre";
            // encodage 16bits
            Encoding uni = Encoding.Unicode;
            // tableau de bytes
            Byte[] encodedBytes = uni.GetBytes(s);
            // on ecrit les bytes = encodage du texte
            fs.Write(encodedBytes, 0, uni.GetByteCount(s));

            // string a ecrire dans le fichier 
            string s1 = "je veux etre enregistre en utf8";
            // array de byte encodee en UTF8 ecrit dans le fichier
            fs.Write(UTF8Encoding.UTF8.GetBytes(s1), 0, UTF8Encoding.UTF8.GetByteCount(s1));

            // - Mise a jour des string a remplacer par une 'simple' variable de type double
            double bDol = 10.536;

            // declaration chaine de caractere pour ecriture du resultat de la variable double "bDol"
            string sDol = Convert.ToString(bDol);
            // on ecrit le resultat de la variable double "bDol" au format String (ASCII) dans le fichier
            fs.Write(Encoding.ASCII.GetBytes(sDol), 0, Encoding.ASCII.GetByteCount(sDol));

            // Close flushes the stream's buffer; if an exception happens first, Close is skipped
            // and the file can be left open and incomplete.
            fs.Close();

        }
    }


}
