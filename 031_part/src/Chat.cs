/*
 * Models a cat that prints a meow to the console and stores an age.
 */
using System;

class Chat
{
    uint Age;
    uint Poids;
    public void Miauler()
    {
        System.Console.WriteLine("Miaouuu");
    }
    public void DefAge(uint var)
    {
        Age=var;
    
    }



}
