/*
 * Contrasts copying by value and by reference: assigning an int or a struct copies its contents,
 * while assigning a class variable shares one object.
 */
using System;

namespace ExempleCopieParValeur
{
    class UnInt
    {
        public int _varClasse = 10;
    }
    class Program
    {
        static void Main(string[] args)
        {

            int x = 20;
            int z = 5;

            // z takes 20 here and keeps it after x becomes 40.
            z = x;
            x = 40;

            Console.WriteLine("z="+z);

           UnInt objet1 = new UnInt();
           // w and objet1 refer to one object, so the next print shows 20.
           UnInt w = objet1;
           objet1._varClasse = 20;

           Console.WriteLine("w._varClasse="+w._varClasse);

           StructAmoi varstruct1;
           varstruct1 = default(StructAmoi);

           varstruct1._varStruct = 1000;

           // Copies the field itself, so the print shows 1000, not 2000.
           StructAmoi varstruct2 = varstruct1;

           varstruct1._varStruct= 2000;

           Console.WriteLine("varstruct2._varStruct " + varstruct2._varStruct);

         Console.ReadKey();
        }
    }

    struct StructAmoi
    {
        public int _varStruct;
    }
} //end namespace
