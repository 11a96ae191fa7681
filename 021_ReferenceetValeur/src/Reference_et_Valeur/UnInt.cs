/*
 * Class holding one public int field, set to 10 on each new instance.
 */
namespace Reference_et_Valeur
{
    class UnInt
    {
        public int maVariable = 10;

    }
}
