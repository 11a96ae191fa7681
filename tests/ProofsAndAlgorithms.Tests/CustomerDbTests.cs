/*
 * Exercises the model-first CompanyRepository and CustomerRepository over a new SQLite database in
 * each test, with each repository built on its own CustomerDbContainer. Two tests run sample
 * programs as separate processes and compare their output. The rest call Add, Update, Delete,
 * Save, GetById, GetAll, FindBy and GetByName directly. They reopen a new repository to show that
 * saved changes persist. The new database holds exactly one company, with Id 1.
 */
using System.Linq;
using EF.ModelFirst.CustomerDb;
using EF.ModelFirst.DAL;
using EF.ModelFirst.DomainClasses;
using Xunit;
using static ProofsAndAlgorithms.Tests.Programs;

namespace ProofsAndAlgorithms.Tests
{
    /// <summary>
    /// System.Data.SQLite.Core ships its native library for x64 only: .ci/run leaves these tests out elsewhere.
    /// </summary>
    [Trait("Database", "SQLite")]
    public class CustomerDbTests
    {
        [Fact]
        public void TestEFAddsACompanyAndPrintsItsKey()
        {
            InNewDatabase();
            // The added company gets key 2 because company 1 already exists.
            Assert.Equal("key is:2\n", RunProcess("033_TestEF"));
        }

        [Fact]
        public void RepositoryTestListsTheCompaniesAndFindsIutGeiiByName()
        {
            InNewDatabase();
            Assert.Equal("1 IUT GEII\n2 DEMOCORP2\n1 IUT GEII\n", RunProcess("043_RepositoryTest"));
        }

        [Fact]
        public void MissingKeyAndUnknownNameGiveNull()
        {
            InNewDatabase();
            using var companies = new CompanyRepository(new CustomerDbContainer());
            // Neither a missing key nor an unknown name throws: both lookups return null.
            Assert.Null(companies.GetById(42));
            Assert.Null(companies.GetByName("inconnue"));
        }

        [Fact]
        public void UpdateSavesAChangedCompanyAndDeleteRemovesIt()
        {
            InNewDatabase();
            using (var companies = new CompanyRepository(new CustomerDbContainer()))
            {
                companies.GetById(1).Name = "IUT GEII Mulhouse";
                // The tracked entity is changed in place. Update(1) followed by Save writes the
                // change, which a new repository then reads back.
                companies.Update(1);
                companies.Save();
            }
            using (var companies = new CompanyRepository(new CustomerDbContainer()))
            {
                Assert.Equal("IUT GEII Mulhouse", companies.GetById(1).Name);
                // Delete takes a key. After Save, the only company is gone, so a new repository's
                // GetAll is empty.
                companies.Delete(1);
                companies.Save();
            }
            using (var companies = new CompanyRepository(new CustomerDbContainer()))
                Assert.Empty(companies.GetAll());
        }

        [Fact]
        public void FindByFiltersAndCustomerGetByNameMatchesTheLastName()
        {
            InNewDatabase();
            using var customers = new CustomerRepository(new CustomerDbContainer());
            customers.Add(new Customer { LastName = "Dupont" });
            customers.Add(new Customer { LastName = "Durand" });
            customers.Add(new Customer { LastName = "Martin" });
            customers.Save();
            // FindBy takes a predicate on Customer. The matches are sorted by Id before comparing,
            // so the assertion does not depend on the order FindBy returns them in.
            Assert.Equal(new[] { "Dupont", "Durand" }, customers.FindBy(c => c.LastName.StartsWith("Du")).OrderBy(c => c.Id).Select(c => c.LastName));
            // The customer looked up by name was the third one added to an empty customer table,
            // so its Id is 3.
            Assert.Equal(3, customers.GetByName("Martin").Id);
        }
    }
}
