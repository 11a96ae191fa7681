/*
 * Company entity for the MvpSample data layer, holding an Id and a Name.
 */
namespace MvpSample.DomainClasses
{
    public class Company
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
