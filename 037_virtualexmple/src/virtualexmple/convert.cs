/*
 * Creates a ChauveSouris and calls Vole on it, then holds a ChauveSouris and a Baleine in one list
 * typed by their shared Mammifere base.
 */
using System;
using System.Collections.Generic;

namespace virtualexmple
{
    class convert
    {
        static void Main(string[] args)
        {
            ChauveSouris cs = new ChauveSouris();
            cs.Vole();

            List<Mammifere> lsMam = new List<Mammifere>();
            lsMam.Add(new ChauveSouris());
            lsMam.Add(new Baleine());

            // With two list entries, the program waits for two key presses before exiting.
            foreach (Mammifere obj in lsMam)
            {
                Console.ReadKey();
            }
        }
    }
}
