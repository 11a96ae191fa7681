/*
 * Contract for a repository that looks up a single Company by its name.
 */
using EF.ModelFirst.DomainClasses;

namespace EF.ModelFirst.DAL.Contracts
{
    public interface ICompanySpecificRepository
    {
        Company GetByName(string name);
    }
}
