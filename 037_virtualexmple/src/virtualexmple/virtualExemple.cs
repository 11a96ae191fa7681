/*
 * One Mammifere variable is pointed at a Chat, then a Chien, and a mixed list is looped over, so
 * each overridden call runs the object's own version.
 */
using System;
using System.Collections.Generic;


namespace virtualexmple
{
    class virtualExemple
    {

        static void Main(string[] args)

        {

           

            Mammifere A;
            A = new Chat();
            A.Crier();
            A.Sous_Ordre_Especes();
            A.NbreDePattes();

            A = new Chien();
            A.Crier();
            A.Sous_Ordre_Especes();
            A.NbreDePattes();
            

            List<Mammifere> liste = new List<Mammifere>();
            liste.Add(new Chat());
            liste.Add(new Chien());
            liste.Add(new Baleine());

            foreach (var t in liste)
                t.Crier();

            // Waits for a key press so the output stays visible.
            Console.ReadKey();

        }

    }

}
