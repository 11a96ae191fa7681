/*
 * Declares an abstract base with three behaviours and three concrete subclasses that override
 * them, mostly by writing fixed text to the console. One subclass also adds its own method outside
 * the base contract.
 */
using System;

namespace limiteHeritage
{
    public abstract class Mammifere
    {
        /// <summary>
        /// These members have no body, so each concrete subclass must override all three to
        /// compile.
        /// </summary>
        public abstract void Crier();
        public abstract void Sous_Ordre_Especes();
        public abstract void NbreDePattes();
    }

    class Chien : Mammifere
    {
        override public void Crier()
        {
            Console.WriteLine("Ouarfff");
        }

        override public void Sous_Ordre_Especes()
        {
            Console.WriteLine("Canidés");
        }

        override public void NbreDePattes()
        {
            Console.WriteLine("Chien: 4 pattes");
        }
    }

    class Baleine : Mammifere
    {
        public override void NbreDePattes()
        {
            throw new NotImplementedException();
        }

        public override void Crier()
        {
            Console.WriteLine("Mouuuuu");
        }
        public override void Sous_Ordre_Especes()
        {
            Console.WriteLine("Cétacés");
        }
    }
    class ChauveSouris : Mammifere
    {
        public override void NbreDePattes(){
            Console.WriteLine("2 papattes");
        }
        public override void Crier()
        {
            Console.WriteLine("Mriiiiii");
        }
        public override void Sous_Ordre_Especes()
        {
            Console.WriteLine("chiroptères");
        }

        /// <summary>
        /// This method is not declared on Mammifere, so only a ChauveSouris-typed reference can
        /// call it.
        /// </summary>
        public void Vole()
        {
            Console.WriteLine("Flap flap");
        }
    }
}
