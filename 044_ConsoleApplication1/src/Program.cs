/*
 * Builds three printers, prints the first one's description, the second one's room and the shared
 * total, then waits for a key.
 */
using System;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            #region TP4
            //appel du constructeur
            Imprimante imp = new Imprimante("brother", 215);
            Imprimante hp2 = new Imprimante("HP", 208);
            Imprimante hp3 = new Imprimante("HP", 214);
 
            Console.WriteLine(imp.ToString());
            Console.WriteLine("salle pour hp2: "+ hp2.NumeroSalle.ToString());
            // Prints 3 here, because each of the three constructor calls above added one to the
            // shared count.
            Console.WriteLine("Total imprimates:"+Imprimante.NombreTotalImprimanteGEII().ToString());
            Console.ReadKey();
            #endregion TP4
        }
    }
 
}
