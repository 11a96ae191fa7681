/*
 * Contract for a repository that looks up a single Customer by name.
 */
using EF.ModelFirst.DomainClasses;

namespace EF.ModelFirst.DAL.Contracts
{
    public interface ICustomerSpecificRepository
    {
        Customer GetByName(string name);
    }
}
