/*
 * Models a printer by name and room number, and counts in one static field, shared by all
 * instances, how many printers have been built. The constructor raises that count before filling
 * the fields, the static accessor reads it back, and ToString joins name and room into one line.
 */
using System;

namespace ConsoleApplication1
{
    public class Imprimante
    {
        //champ static
        private static uint nombreImprimantes;
        //champ de classe instance
        private string imprimanteNom;
 
        //propriete de nom instance
        public string ImprimanteNom
        {
            get
            {
                return imprimanteNom;
            }
            set
            {
                imprimanteNom = value;
            }
        }
 
        private int numeroSalle;
        public int NumeroSalle
        {
            get
            {
                return numeroSalle;
            }
            set
            {
                numeroSalle = value;
            }
        }
        // constructeur
        public Imprimante(string name,int num)
        {
            // Nothing lowers the count, so it equals the number of constructor calls so far: three
            // calls give 3.
            nombreImprimantes++;
            imprimanteNom = name;
            NumeroSalle = num;
        }
 
        //accesseur
        public static uint NombreTotalImprimanteGEII()
        {
            return nombreImprimantes;
        }
 
 
        //derive de la classe mere system.object 
        public override String ToString()
        {
            return String.Format("imprimante {0} localisée en salle {1}", imprimanteNom, NumeroSalle);
        }
 
        
    }
}
