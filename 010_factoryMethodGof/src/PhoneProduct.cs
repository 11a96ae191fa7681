/*
 * Phone products carry a Guid serial, and ToString prints it. Each subclass's ToString prefixes
 * its brand word to the result of base.ToString().
 */
using System;

namespace factoryMethod.Gof
{
    abstract class PhoneProduct
    {
        public Guid SerialCode { get; set; }

        public override string ToString()
        {
            return SerialCode.ToString();
        }
    }

    class ConcreteIPhone : PhoneProduct
    {
        public override string ToString()
        {
            return "Iphone " + base.ToString();
        }
    }
    class ConcreteSamsumgGalaxy : PhoneProduct
    {
        public override string ToString()
        {
            return "Samsung " + base.ToString();
        }
    }
}
