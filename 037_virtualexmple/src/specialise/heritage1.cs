/*
 * Main creates a base-class animal and a derived dog, then calls Crier on each; since Crier is not
 * virtual, the variable's declared type picks which version prints.
 */
using System;

namespace specialise
{
    public class Mammifere
    {
        int age;
        public int Age{ get => age; set => age = value; }
        public Mammifere(int age)
        {
            this.Age = age;
        }
        
        public void Crier() { 
            Console.WriteLine("Raaaa");
        }
        

    }
    class Chien : Mammifere
    {
        RACE race;

        public RACE Race { get => race; set => race = value; }
        public Chien(int age, RACE race):base(age)
        {
            this.Race = race;
        }
        
        /// <summary>
        /// This hides rather than overrides the base Crier, so a Chien held in a Mammifere variable
        /// would still print the base cry.
        /// </summary>
        public void Crier()
        {
            Console.WriteLine("Ouarfff");
        }

    }
    class specialise
    {
        static void Main(string[] args)
        {
            Mammifere m1 = new Mammifere(10);
            m1.Crier();
            Chien ch = new Chien(5, RACE.GOLDEN);
            ch.Crier();
            Console.ReadKey();
        }
    }
    enum RACE { INCONNU, GOLDEN, CAIRN, DANDIE, SHETLAND, DOBERMAN, LAB }
}
