/*
 * Overrides Crier and implements only IPatte, with NbPatte fixed at four, so OfType<IVolant> skips
 * it.
 */
using System;

namespace virtualexmple
{
    class Chien : Mammifere, IPatte
    {

        public override void Crier()
        {
            Console.WriteLine("Ouarfff");
        }

        public int NbPatte
        {
            get { return 4; }
        }
    }

}
