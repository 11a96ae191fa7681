/*
 * Customer entity for the MvpSample data layer, holding an Id and a LastName.
 */
namespace MvpSample.DomainClasses
{
    public class Customer
    {
        public int Id { get; set; }
        public string LastName { get; set; }
    }
}
