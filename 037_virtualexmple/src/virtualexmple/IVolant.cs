/*
 * Contract for Vole; Program picks its implementers out of the Mammifere list with
 * OfType<IVolant>.
 */
namespace virtualexmple
{
    interface IVolant
    {
        void Vole();
    }
}
