/*
 * Shows how a Dictionary keyed by student code behaves: adding a duplicate key throws
 * ArgumentException, while assigning through the indexer replaces the value silently; entries are
 * printed by pair, by key and by value.
 */
using System;
using System.Collections.Generic;


namespace Dictionnaire_Simple1
{
    public class Etudiant {
        public string Nom { get; set; }
        public string Prenom { get; set; }
        public ushort Age { get; set; }
        public uint CodeApogee { get; set; }
        public Etudiant(string nom, string prenom, ushort age, uint codeApogee) {
            Nom = nom;
            Prenom = prenom;
            Age = age;
            CodeApogee = codeApogee;
        }
        public override string  ToString() {
            return CodeApogee + ":" + Nom + " " + Prenom + " age de " + Age.ToString() + " ans";
        }
    }
    
    class Program
    {
        static void Main(string[] args)
        {
            Dictionary<uint, Etudiant> dic = new Dictionary<uint, Etudiant>();
            dic.Add(100213, new Etudiant("Oscar", "Amel", 21, 100213));
            dic.Add(100214, new Etudiant("Copter", "Elie", 20, 100214));
            uint codeNewEtd =100214;
            try {
                // Key 100214 is already present, so Add throws and the earlier entry stays
                // unchanged.
                dic.Add(codeNewEtd, new Etudiant("Duck", "Donald", 18, 100214));
            }
            catch(ArgumentException){
                Console.WriteLine("code apogee " + codeNewEtd + " deja utilise");
            }
            // The indexer throws KeyNotFoundException on a missing key, whereas TryGetValue below
            // just returns false.
            Console.WriteLine(dic[100213]);
            Etudiant val;
            if (dic.TryGetValue(100214, out val)) Console.WriteLine(val);
            else Console.WriteLine("No val");
            Console.WriteLine("-----");
            foreach (KeyValuePair<uint, Etudiant> pair in dic) Console.WriteLine(pair.Key + "; " + pair.Value);
            // Unlike Add, indexer assignment overwrites the existing value for 100214 without
            // throwing.
            dic[100214] = new Etudiant("Duck", "Donald", 20, 100214);
            Console.WriteLine("-----");
            foreach(uint key in dic.Keys) Console.WriteLine(key+"/"+dic[key]);
            Console.WriteLine("-----");
            foreach (Etudiant e in dic.Values) Console.WriteLine(e);
            // Waits for a key press before the program exits.
            Console.ReadKey();

        }
    }
}
