/*
 * Entity Framework context that opens the connection string named CustomerDbContainer and exposes
 * customer and company sets.
 */
namespace MvpSample.CustomerDb
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class CustomerDbContainer : DbContext
    {
        public CustomerDbContainer()
            : base("name=CustomerDbContainer")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing stops Entity Framework from building the model by Code First conventions,
            // so the model must come from elsewhere.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<global::MvpSample.DomainClasses.Customer> CustomerSet { get; set; }
        public virtual DbSet<global::MvpSample.DomainClasses.Company> CompanySet { get; set; }
    }
}
