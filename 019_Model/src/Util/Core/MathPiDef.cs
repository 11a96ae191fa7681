/*
 * Provides one shared read-only float value that the program multiplies into a product.
 */
namespace Util.Core
{
    public static class MathPiDef
    {
        public static readonly float Pi = 3.14159f;
    }
}
