/*
 * Overrides Crier and implements both IVolant and IPatte, so Program's OfType<IVolant> filter
 * selects it; NbPatte is fixed at two.
 */
using System;

namespace virtualexmple
{
    class ChauveSouris : Mammifere, IVolant, IPatte
    {

        public override void Crier()
        {
            Console.WriteLine("Mriiiiii");
        }

        public void Vole()
        {
            Console.WriteLine("Flap flap");
        }


        public int NbPatte
        {
            get { return 2; }
        }
    }
}
