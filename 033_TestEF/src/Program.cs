using System;
using System.Linq;

namespace TestEF
{
    class Program
    {
        static void Main(string[] args)
        {
            // Disposing the context closes its database connection; it ends before ReadKey, so the
            // console waits with no connection open.
            using(EF.ModelFirst.CustomerDb.CustomerDbContainer ctx = new EF.ModelFirst.CustomerDb.CustomerDbContainer())
            {
                EF.ModelFirst.DomainClasses.Company newCompany = new EF.ModelFirst.DomainClasses.Company
                {
                    Name = "ZalmeRix"
                };
                ctx.CompanySet.Add(newCompany);
                ctx.SaveChanges();

                // FirstOrDefault queries the database, so every earlier run's "ZalmeRix" row can
                // match; the printed key need not be this run's.
                var zalmerix = ctx.CompanySet.FirstOrDefault(s => s.Name == "ZalmeRix");
                if(zalmerix != null)
                {
                    Console.WriteLine("key is:" + zalmerix.Id);
                }
                else
                {
                    Console.WriteLine("no item");
                }
            }
            // Keeps the console window open until a key is pressed.
            Console.ReadKey();
        }
    }
}
