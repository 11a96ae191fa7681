/*
 * Supplies Baleine's Crier override, which prints its cry to the console, and adds no interfaces.
 */
using System;

namespace virtualexmple
{
    class Baleine : Mammifere
    {
        public override void Crier()
        {
            Console.WriteLine("Mouuuuu");
        }
    }
}
