/*
 * Extends the generic repository over a DbContext with a name lookup for Customer records.
 */
using System.Data.Entity;
using System.Linq;
using Core.Common;
using EF.ModelFirst.DAL.Contracts;
using EF.ModelFirst.DomainClasses;

namespace EF.ModelFirst.DAL
{
    public class CustomerRepository : GenericRepository<Customer>, ICustomerSpecificRepository
    {
        public CustomerRepository(DbContext context)
            : base(context)
        {
        }

        public Customer GetByName(string name)
        {
            // Compares the argument with LastName only, and returns the first match or the default
            // value when none matches.
            return FindBy(customer => customer.LastName == name).FirstOrDefault();
        }
    }
}
