using System;

namespace DélégationEtPassageParValeur
{
    // On declare le "type" Transformer qui correspond a une signature de fonction
    // Cette déclaration permet de créer un type je veux pouvoir créer des variables de ce type !
    // Et je veux eventuellement mettre dans ces variables tout ce qui correspond a cette signature
    // Definition: Un delegue est un type de fonction
    // et un delegue sert a construire des variables contenant tout ce qui corrspond a cette signature

    public delegate int Transformer(int x);

    class Program
    {
        static int Square(int x)
        {
            return x * x;
        }
        static int Negate(int x)
        {
            return x * -1;
        }
        static void Main(string[] args)
        {
            int[] tab = { 1, 2, 3 };

            Util.Traitement(tab,new Transformer(Square)); // Ok signature compatible !!

            // No separator after the last number, so output runs together with the next loop: "1 4
            // 9 -1 -4 -9 ".
            foreach (int num in tab) Console.Write(num+" "); // 1 4 9

            // Runs on the squared values, not the originals, because the first call already
            // changed tab.
            Util.Traitement(tab,new Transformer(Negate)); // Ok signature compatible 

            foreach (int num in tab) Console.Write(num+" "); // -1 -4 -9

            // Keeps the console window open until a key is pressed.
            Console.ReadKey();
        }
    }
}
