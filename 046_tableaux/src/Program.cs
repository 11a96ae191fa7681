/*
 * Builds two Mammifere arrays, renames the age-2 entry while printing the second array, then
 * prints that array again by index, and waits for a key.
 */
using System;

namespace tableaux
{
    class Program
    {
        static void Main(string[] args)
        {

 
            Mammifere[] tableau = new Mammifere[1];
            {
                tableau[0] = new Mammifere(3, "peggy");
            }
            Mammifere[] tableau2 = new Mammifere[] { new Mammifere(2, "oscar"), new Mammifere(20, "zoe") };
            foreach (Mammifere animaux in tableau2)
            {
                
                if (animaux.Age == 2)

                {
                    // Mammifere is a class, so this renames the object held in the array, and the
                    // second loop prints "ursul".
                    animaux.Nom = "ursul";
                }
                Console.WriteLine(animaux);
            }
           

          
            for ( int i = 0; i < tableau2.Length; i++)
            {
                Mammifere animaux = tableau2[i];
                Console.WriteLine(animaux);
            }
            Console.ReadKey();


        }
    }
}
