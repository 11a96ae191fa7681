/*
 * Writes two records to datafiche.bin, waits for a key, then reads them back in the same field
 * order and prints each with a pause between them.
 */
using System;
using System.IO;

namespace binarywriterexemple {
    class Program {
        static void Main(string[] args) {
            Fiche[] fiches = new Fiche[2];
            fiches[0] = new Fiche("Amel", "Oscar", 20);
            fiches[1] = new Fiche("Copter", "Elie", 22);
            Console.WriteLine(fiches[0]);
            using(FileStream fs = File.Create("datafiche.bin"))
                using(BinaryWriter bw = new BinaryWriter(fs)){
                    foreach(Fiche fiche in fiches){
                        // Strings are written length-prefixed so ReadString can recover them, and
                        // the order Nom, Prenom, Age must match the reads below.
                        bw.Write(fiche.Nom);
                        bw.Write(fiche.Prenom);
                        bw.Write(fiche.Age);
                    }
                }
            Console.ReadKey();
            using(FileStream fs = File.OpenRead("datafiche.bin"))
                using(BinaryReader br = new BinaryReader(fs))
                    while(br.PeekChar() != -1){
                        string nom = br.ReadString();
                        string prenom = br.ReadString();
                        byte age = br.ReadByte();
                        Console.WriteLine(nom +"/"+prenom +"/"+age);
                        Console.ReadKey();
                    }
        }
    }
}
