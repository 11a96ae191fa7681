/*
 * Contrasts a class with a struct: Main changes an UnInt object through SetX, printing 10 then 20,
 * and changes a zeroed StructAmoi through meth, printing 1200.
 */
using System;

namespace typePerso
{
    class UnInt
    {
        public int x = 10;

        public void SetX(int a ) {
            x = a;
        }
    }

    struct StructAmoi {
        public int b;
        public void meth(int a) {
            b = 1000+a;
        }
    }
    class Program
    {
        static void Main(string[] args)
        {
            //referentiel
            UnInt truc = new UnInt();

            Console.WriteLine(truc.x);
            truc.SetX(20);

            Console.WriteLine(truc.x);

            //valeur
            StructAmoi structAmoi = default(StructAmoi);
            // The call runs on the local variable itself, so b goes from 0 to 1000 + 200.
            structAmoi.meth(200);
            Console.WriteLine(structAmoi.b);


            Console.ReadKey();
        }
    }
}
