/*
 * Plain company entity with an integer Id key and a Name.
 */
namespace EF.ModelFirst.DomainClasses
{
    public class Company
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
