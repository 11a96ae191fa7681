/*
 * Gives access to customers and companies through an Entity Framework context whose model comes
 * from the configured connection, not from code; callers query the two sets and save through
 * inherited DbContext members.
 */
namespace MvpSample.CustomerDb {
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public class CustomerDbContainer : System.Data.Entity.DbContext {
        private global::System.Data.Entity.DbSet<global::MvpSample.DomainClasses.Customer> customerSet;
        private global::System.Data.Entity.DbSet<global::MvpSample.DomainClasses.Company> companySet;

        /// <summary>
        /// The "name=" form requires a connection string called CustomerDbContainer in application
        /// configuration; without it, construction fails rather than using a default database.
        /// </summary>
        public CustomerDbContainer()
            : base("name=CustomerDbContainer") {
        }

        protected override void OnModelCreating(global::System.Data.Entity.DbModelBuilder modelBuilder) {
            // Refusing convention-based model building means the model must come from the metadata
            // in that connection string.
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// DbContext fills public DbSet properties that have setters when the context is
        /// constructed, so both fields are set before first use.
        /// </summary>
        public virtual global::System.Data.Entity.DbSet<global::MvpSample.DomainClasses.Customer> CustomerSet {
            get {
                return customerSet;
            } set {
                customerSet = value;
            }
        }

        public virtual global::System.Data.Entity.DbSet<global::MvpSample.DomainClasses.Company> CompanySet {
            get {
                return companySet;
            } set {
                companySet = value;
            }
        }
    }
}
