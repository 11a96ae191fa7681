/*
 * Produces phones through an overridable factory method. The abstract creator's LaunchProduction
 * builds a batch by calling that method once per requested item. Each concrete creator overrides
 * it to build one phone model and stamp it with a new random Guid serial.
 */
using System;
using System.Collections.Generic; 


namespace factoryMethod.Gof
{
    abstract class Creator
    {
        //factorymethod
        public abstract PhoneProduct CreateFactoryMethod();

        public IEnumerable<PhoneProduct> LaunchProduction(uint item)
        {            
            var CreatedPhones = new List<PhoneProduct>();
            
            // With item 0 the loop never runs and an empty list is returned; with item 3 the
            // factory method is called three times.
            for (uint i = 0; i < item; i++)
            {
                CreatedPhones.Add(CreateFactoryMethod());
            }

            return CreatedPhones;
        }
    }

    class ConcreteCreatorIphone : Creator
    {
        public override PhoneProduct CreateFactoryMethod()
        {
            var Product = new ConcreteIPhone();
            // Each call generates a new Guid, so phones in one batch get separate serials.
            Product.SerialCode = Guid.NewGuid();

            return Product;
        }
    }

    class ConcreteCreatorSamsumgGalaxy : Creator
    {
        public override PhoneProduct CreateFactoryMethod()
        {
            var Product = new ConcreteSamsumgGalaxy();
            Product.SerialCode = Guid.NewGuid();

            return Product;
        }
    }
}
