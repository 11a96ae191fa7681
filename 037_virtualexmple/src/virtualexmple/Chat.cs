/*
 * Chat gives a cat's cry and suborder by overriding Mammifere members, so Mammifere references
 * print these strings.
 */
using System;


namespace virtualexmple
{
    class Chat : Mammifere
    {

        public override void Crier()
        {
            Console.WriteLine("Miaouu");
        }


        public override void Sous_Ordre_Especes()
        {
            Console.WriteLine("Félidés");
        }


      /// <summary>
      /// Not marked override, so calls through a Mammifere reference never reach this method.
      /// </summary>
      public void NbreDePattes()
        {
            Console.WriteLine("Chat: 4 pattes");
        }

    }

}
