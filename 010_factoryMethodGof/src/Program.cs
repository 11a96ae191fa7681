using System;

namespace factoryMethod.Gof
{
    class Program
    {
        static void Main(string[] args)
        {
            // Typed as the abstract Creator, so Main depends only on the base class and never on
            // the concrete phone type.
            Creator ApplactionIphone = new ConcreteCreatorIphone();

            PhoneProduct PhoneCreated = ApplactionIphone.CreateFactoryMethod();

            Console.WriteLine(PhoneCreated);//produto da fabrica de Iphone

            Creator ApplactionGalaxy = new ConcreteCreatorSamsumgGalaxy();
            
            //Começando a produção de varios aparelhos
            var ManyPhonesCreated = ApplactionGalaxy.LaunchProduction(10);//10 aparelhos sendo produzidos.

            foreach (var ManyPhonesOutputed in ManyPhonesCreated)
            {
                Console.WriteLine(ManyPhonesOutputed);//produto da fabrica de Galaxy
            }

            // Holds the console open until a key is pressed.
            Console.ReadKey();
        }
    }
}
