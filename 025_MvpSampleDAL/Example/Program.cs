/*
 * Console demo of the MvpSample repositories. It adds one company and one customer and saves each
 * through its own repository. It then lists every stored company and customer as Id followed by
 * name. Both repositories are disposed when the using blocks end, before the program waits for a
 * key.
 */
using System;
using MvpSample.DAL;
using MvpSample.DomainClasses;

namespace MvpSample.Example
{
    class Program
    {
        static void Main(string[] args)
        {
            // chaque repository travaille avec son propre CustomerDbContainer
            using (CompanyRepository companyRepository = new CompanyRepository())
            using (CustomerRepository customerRepository = new CustomerRepository())
            {
                // ajouter une company et un customer
                companyRepository.Add(new Company { Name = "MVP SAMPLE" });
                companyRepository.Save();
                customerRepository.Add(new Customer { LastName = "Dupont" });
                customerRepository.Save();

                // les lister
                foreach (Company c in companyRepository.GetAll())
                {
                    // With the seeded test database, this loop prints the existing company 1 first
                    // and then the new one as 2.
                    Console.WriteLine(c.Id + " " + c.Name);
                }
                foreach (Customer c in customerRepository.GetAll())
                {
                    Console.WriteLine(c.Id + " " + c.LastName);
                }
            }
            Console.ReadKey();
        }
    }
}
