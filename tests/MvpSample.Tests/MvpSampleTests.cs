/*
 * Checks the MvpSample data layer against a new SQLite database in each test. One test runs the
 * example program and compares what it prints. The other uses repositories built with no arguments
 * directly. The assertions assume the new database already holds one company with Id 1.
 */
using System.Linq;
using MvpSample.DAL;
using MvpSample.DomainClasses;
using Xunit;
using static ProofsAndAlgorithms.Tests.Programs;

namespace ProofsAndAlgorithms.Tests
{
    [Trait("Database", "SQLite")]
    public class MvpSampleTests
    {
        [Fact]
        public void ExampleAddsACompanyAndACustomerAndListsThem()
        {
            InNewDatabase();
            Assert.Equal("1 IUT GEII\n2 MVP SAMPLE\n1 Dupont\n", RunProcess("MvpSample.Example"));
        }

        [Fact]
        public void RepositoryMadeWithNoArgumentReadsAndWritesThroughItsOwnContext()
        {
            InNewDatabase();
            using (var customers = new CustomerRepository())
            {
                customers.Add(new Customer { LastName = "Martin" });
                customers.Save();
            }
            // A second, separate repository finds the saved last name under Id 1, so the write
            // reached the database and not only the first repository's context.
            using (var customers = new CustomerRepository())
                Assert.Equal("Martin", customers.GetById(1).LastName);
            using (var companies = new CompanyRepository())
                Assert.Equal("IUT GEII", companies.GetAll().Single().Name);
        }
    }
}
