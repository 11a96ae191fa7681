/*
 * Abstract base for every animal in the list: subclasses must override Crier and may override
 * Sous_Ordre_Especes, while NbreDePattes is not virtual, so subclasses can only hide it.
 */
using System;

namespace virtualexmple
{
    public abstract class Mammifere
    {
        private string name;

        public string Nom 
        {
            get { return name; }
            set { name = value; }
        }

        abstract public void Crier();

        public virtual void Sous_Ordre_Especes()
        {
            Console.WriteLine("sous-ordre inconnu");
        }

        public void NbreDePattes()
        {
            Console.WriteLine("Mammifere: nombre de pattes inconnu");
        }
    }

}
