/*
 * Demonstrates inheritance and constructor chaining. Mammifere stores an age and a weight, and
 * Chien derives from it to add a breed and a name. Each constructor prints a trace line, so the
 * console shows base constructors running before derived ones. Each ToString override builds on
 * the base text, and Main creates a few instances and prints them.
 */
using System;

namespace heritage1
{
    public class Mammifere
    {
        /// <summary>
        /// Protected, so Chien code can write it directly, while age is read only inside Mammifere.
        /// </summary>
        protected int poids;
        private int age;

        public int Poids
        {
            get { return poids; }
            set { poids = value; }
        }

        public Mammifere(int age, int poids)
        {
            Console.WriteLine("Ctor Mammifere");
            this.age = age;
            Poids = poids;
        }

        /// <summary>
        /// Delegates with weight 0, so "Ctor Mammifere" is still printed once.
        /// </summary>
        public Mammifere(int age) : this(age, 0)
        {
        }
        
        public void Crier()
        {
            Console.WriteLine("Raaaa");
        }

        public void Dormir()
        {
            Console.WriteLine("Zzzzz");
        }

        public override string ToString()
        {
            // For age 10 and weight 5, this gives "age 10, poids 5".
            return "age " + age + ", poids " + Poids;
        }
        
    }

    enum RaceChien
    {
        /// <summary>
        /// Listed first, so it is value 0, the default of an unassigned RaceChien.
        /// </summary>
        INCONNU,
        GOLDEN,
        CAIRN,
        DANDIE,
        SHETLAND,
        DOBERMAN,
        LAB
    }

    class Chien : Mammifere
    {
        private RaceChien race;
        private string nom;

        public RaceChien Race
        {
            get { return race; }
            set { race = value; }
        }

        public string Nom
        {
            get { return nom; }
            set { nom = value; }
        }

        public Chien(int age, int poids) : base(age, poids)
        {
            Console.WriteLine("Ctor Chien age,poids");
            Race = RaceChien.INCONNU;
        }
        public Chien(int age, RACE race) : this((RaceChien)race, age, 0)
        {
        }
        public Chien(RaceChien race, int age, int poids) : base(age, poids)
        {
            Console.WriteLine("Ctor Chien race,age,poids");
            this.Race = race;
        }
        /// <summary>
        /// Chains through the three-argument constructor to the base, so the output reads Ctor
        /// Mammifere, then Ctor Chien race,age,poids, then this constructor's line.
        /// </summary>
        public Chien(RaceChien race, string nom, int age, int poids) : this(race,age,poids)
        {
            Console.WriteLine("Ctor Chien race,nom,age,poids");
            this.Nom = nom;
        }

        public override string ToString()
        {
            string affichageMammifere = base.ToString();
            // GOLDEN, age 5, weight 10 gives "Chien age 5, poids 10 ,Race GOLDEN"; Nom is not
            // included.
            return "Chien " + affichageMammifere + " ,Race " + Race;
        }

        public void changeAttributsPoidsEtAge(int ageChien, int poidsChien)
        {
            poids = poidsChien;
        }
    }

    class Program
    {

        static void Main(string[] args)
        {
            Mammifere mammi = new Mammifere(10, 5);
            mammi.Crier();
            // WriteLine(object) calls the overridden ToString.
            Console.WriteLine(mammi);

            Chien staffy = new Chien(RaceChien.GOLDEN, 5, 10);
            Console.WriteLine(staffy);
            staffy.Dormir();
            staffy.Crier();

            Chien chienSansRace = new Chien(2, 1);
            chienSansRace.changeAttributsPoidsEtAge(4, 5);
            Console.WriteLine(chienSansRace);

            Chien chienAvecNom = new Chien(RaceChien.GOLDEN, "Medor", 5, 10);
            Console.WriteLine(chienAvecNom);

            Console.ReadKey();
        }
    }
}
