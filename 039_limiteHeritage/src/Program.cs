/*
 * Calls the bat-only method through a concrete reference, then fills a base-typed list and waits
 * for a key.
 */
using System;
using System.Collections.Generic;

namespace limiteHeritage
{
    class Program
    {
        //! Arbre d'héritage
        //! Mammifère -> Chauve souris, Baleine, Chien...
        static void Main()
        {
            var chatSouris = new ChauveSouris();
            chatSouris.Vole();

            // Elements are typed as Mammifere, so Vole is unreachable here without a cast.
            var test = new List<Mammifere>();

            test.Add(new ChauveSouris());
            test.Add(new Baleine());

            foreach(Mammifere m in test)
            {
            }

            Console.ReadKey();
        }
    }
}
