/*
 * Replaces each array element with the function's result, changing the caller's array in place.
 */
using System;

namespace Délégation_générique
{
    class Util
    {
        public static void Traitement<T>(T[] values, Func<T, T> t)
        {
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = t(values[i]);
            }
        }
    }
}
