/*
 * Applies a Transformer to every array element, replacing each value in place.
 */
namespace DélégationEtPassageParValeur
{
    class Util
    {
        public static void Traitement(int[] values, Transformer t)
        {
             // The caller sees the changes, because the array is passed by reference.
             for(int i=0;i<values.Length;i++)
                 values[i] = t(values[i]);
        }
    }
}
