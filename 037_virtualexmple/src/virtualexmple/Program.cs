/*
 * Builds a list of four Mammifere objects and calls Crier on each through virtual dispatch. It
 * then filters the list down to IVolant implementers and calls Vole on them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace virtualexmple
{
    class Program
    {
        static void Main(string[] args)
        {
            var chauveSouris = new ChauveSouris();
            chauveSouris.Vole();

            var animalEnCage = new List<Mammifere>();

            animalEnCage.Add(new ChauveSouris());
            animalEnCage.Add(new Baleine());
            animalEnCage.Add(new ChauveSouris());
            animalEnCage.Add(new Chien());

            foreach (var mammifere in animalEnCage)
            {
                mammifere.Crier();
            }
            // The filter yields only the two ChauveSouris objects, so "Flap flap" prints twice
            // here and three times in all, counting the call above.
            var volants = animalEnCage.OfType<IVolant>();
            foreach (var volant in volants)
            {
                volant.Vole();
            }


            // Waits for a key press so the console output stays visible.
            Console.ReadKey();
        }
    }
}
