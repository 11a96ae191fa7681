/// <summary>
/// Creates a cat, prints its meow, sets its age, then waits for a keypress before exiting.
/// </summary>
class Program
{
    static void Main(string[] args)
    {

        Chat mon_chat=new Chat();
        mon_chat.Miauler();
        mon_chat.DefAge(10);
        System.Console.ReadKey();
    }
}
