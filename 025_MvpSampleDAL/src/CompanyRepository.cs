/*
 * Repository for Company entities with no members of its own; everything comes from
 * GenericRepository over CustomerDbContainer.
 */
using MvpSample.CustomerDb;
using MvpSample.DAL.Contracts;
using MvpSample.DomainClasses;

namespace MvpSample.DAL
{
    public class CompanyRepository : GenericRepository<CustomerDbContainer, Company>
    {

    }
}
