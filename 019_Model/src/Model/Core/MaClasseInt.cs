/*
 * Holds one public integer field that starts at 10 on each new instance.
 */
namespace Model.Core
{
    public class MaClasseInt
    {
        public int x = 10;
    }
}
