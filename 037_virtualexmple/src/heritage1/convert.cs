/*
 * Shows casts between Mammifere and Chien: an as-downcast of a plain Mammifere object, then a
 * Chien used through a Mammifere reference.
 */
using System;

namespace heritage1
{
    class convert
    {
        static void Main(string[] args)
        {
            
            Mammifere x = new Mammifere(5);
            // as yields null here because x's runtime type is Mammifere, so the else branch
            // prints.
            Chien y = x as Chien;
            if (y != null)
            {
                y.Crier();

            }
            else
                Console.WriteLine("convertion dwoncast impossible");
            Chien any = new Chien(5, RACE.GOLDEN);
            if (any != null)
            {
                any.Crier();

            }
            else
                Console.WriteLine("convertion upcast impossible");

            Chien yan = new Chien(5, RACE.GOLDEN);
            // yan2 refers to the same Chien object as yan.
            Mammifere yan2 = yan;
            yan2.Crier();
            yan.Crier();

            Mammifere yan3 = new Mammifere(5);
           
            Console.ReadKey();
        }
        
    }
}
