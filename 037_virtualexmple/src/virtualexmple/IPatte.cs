/*
 * Contract for a read-only leg count: ChauveSouris returns 2, Chien returns 4.
 */
namespace virtualexmple
{
    interface IPatte
    {
        int NbPatte { get; }
    }
}
