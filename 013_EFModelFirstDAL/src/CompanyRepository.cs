/*
 * Extends the generic repository over a DbContext with a lookup of one Company by its name.
 */
using EF.ModelFirst.DAL.Contracts;
using EF.ModelFirst.DomainClasses;
using System.Linq;
using System.Data.Entity;
using Core.Common;

namespace EF.ModelFirst.DAL
{
    public class CompanyRepository : GenericRepository<Company>, ICompanySpecificRepository
    {
        public CompanyRepository(DbContext context)
            : base(context)
        {
        }

        public Company GetByName(string name)
        {
            // Returns the first match, or the default value when no company has that name.
            return FindBy(company => company.Name == name).FirstOrDefault();
        }
    }
}
