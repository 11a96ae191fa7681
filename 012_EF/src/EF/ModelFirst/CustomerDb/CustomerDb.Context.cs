/*
 * Entity Framework context over customer and company sets, with its connection looked up by name
 * in configuration.
 */
namespace EF.ModelFirst.CustomerDb
{
    public class CustomerDbContainer : System.Data.Entity.DbContext
    {
        public CustomerDbContainer()
            : base("name=CustomerDbContainer")
        {
        }

        protected override void OnModelCreating(System.Data.Entity.DbModelBuilder modelBuilder)
        {
            // Throwing blocks deriving the model from the classes, so the model must come from the
            // named connection's mapping.
            throw new System.Data.Entity.Infrastructure.UnintentionalCodeFirstException();
        }

        public virtual System.Data.Entity.DbSet<EF.ModelFirst.DomainClasses.Customer> CustomerSet { get; set; }
        public virtual System.Data.Entity.DbSet<EF.ModelFirst.DomainClasses.Company> CompanySet { get; set; }
    }
}
