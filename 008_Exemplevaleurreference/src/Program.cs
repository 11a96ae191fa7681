/*
 * Contrasts a struct with a class: assigning the struct duplicates its fields, while assigning the
 * class leaves two variables sharing one object.
 */
using System;

namespace Exemple_valeur_reference
{
    class Program
    {
        static void Main()
        {
            string nom = "Dupont";
            float note = 13.5f;
            int codeApoge = 12321;
            string etudiant1;
            TypeValExemple t, table; table = new TypeValExemple();
            TypeRefExemple refEtudient1, refEtudient2 = new TypeRefExemple();
            table.code_Apoge = codeApoge;
            table.nomEtudiant = nom;
            // Copies every field of table into t, so later changes to either one would not reach
            // the other.
            t = table;
            Console.WriteLine("Etud1 :" + t.code_Apoge + "//"+ t.nomEtudiant);
            Console.WriteLine("Etud2 :" + table.code_Apoge + "//" + table.nomEtudiant);
            etudiant1 = nom;
            refEtudient2.note = note;
            refEtudient2.nomEtudiant = etudiant1;
            // Copies only the reference, so both variables now name one object.
            refEtudient1 = refEtudient2;
            Console.WriteLine("Etud : {0} // {1}", refEtudient1.note, refEtudient1.nomEtudiant);
            refEtudient1.note = 20;
            // Prints 20, because the change made through refEtudient1 went to the shared object.
            Console.WriteLine("Etud : {0} // {1}", refEtudient2.note, refEtudient2.nomEtudiant);
            Console.ReadKey();
        }
    }
}
