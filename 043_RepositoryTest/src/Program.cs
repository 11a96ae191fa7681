/*
 * Uses a company repository on the customer database context to add and save a company, print each
 * company's id and name, then fetch one by name and print it.
 */
using System;
using EF.ModelFirst.DAL;
using EF.ModelFirst.DomainClasses;
using EF.ModelFirst.CustomerDb;

namespace RepositoryTest {
	class Program {
		static void Main(string[] args) {
			using (CustomerDbContainer db = new CustomerDbContainer()) {
				// The repository works on context db and is disposed first, since its block is
				// nested inside.
				using (CompanyRepository companyRepository = new CompanyRepository(db)) {
					// créer et ajouter une nouvelle company
					Company company = new Company { Name = "DEMOCORP2" };
					companyRepository.Add(company);
					companyRepository.Save();

					// parcourir la liste des companies
					foreach (Company c in companyRepository.GetAll()) {
						Console.WriteLine(c.Id + " " + c.Name);
					}

					// récupérer par son nom
					Company company2 = companyRepository.GetByName("IUT GEII");
					Console.WriteLine(company2.Id + " " + company2.Name);
				}
			}
			// Waits for a key press before the program exits.
			Console.ReadKey();
		}
	}
}
