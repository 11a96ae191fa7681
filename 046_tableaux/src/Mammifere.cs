/*
 * Holds a mammal's age and name, both changeable after construction, and prints them as one French
 * sentence.
 */
namespace tableaux
{
    class Mammifere
    {
        public uint Age { get; set; }
       
       public string Nom { get; set; }

        public Mammifere(uint age,string nom)
        {
            Age = age;
            Nom = nom;
        }

        public override string ToString()
        {
            return "mon nom est " + Nom + " et j'ai " + Age + " ans";
        }
    }
}
