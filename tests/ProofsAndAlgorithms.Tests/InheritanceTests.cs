/*
 * Runs the inheritance sample programs and compares their output, which traces constructor calls
 * and which version of a method runs. The type argument names another class to run within the same
 * program instead of the default one. Prefix, fragment and suffix checks are used where only parts
 * of a long trace matter.
 */
using Xunit;
using static ProofsAndAlgorithms.Tests.Programs;

namespace ProofsAndAlgorithms.Tests
{
    public class InheritanceTests
    {
        [Fact]
        public void Heritage1ChainsTheConstructors()
        {
            string output = Run("heritage1");
            // Base constructors run first: Ctor Mammifere prints before every Chien constructor.
            Assert.StartsWith("Ctor Mammifere\nRaaaa\nage 10, poids 5\nCtor Mammifere\nCtor Chien race,age,poids\nChien age 5, poids 10 ,Race GOLDEN\nZzzzz\nRaaaa\n", output);
            Assert.Contains("Ctor Chien age,poids\nChien age 2, poids 5 ,Race INCONNU\n", output);
            // The constructor that also takes nom prints its line after the race,age,poids
            // constructor's line, so it runs through that one first.
            Assert.EndsWith("Ctor Chien race,age,poids\nCtor Chien race,nom,age,poids\nChien age 5, poids 10 ,Race GOLDEN\n", output);
        }

        [Fact]
        public void Heritage1ConvertFailsTheDowncast()
        {
            // The failed downcast is reported as a message and the run continues, as the later
            // constructor and cry lines show.
            Assert.Equal("Ctor Mammifere\nconvertion dwoncast impossible\nCtor Mammifere\nCtor Chien race,age,poids\nRaaaa\n"
                + "Ctor Mammifere\nCtor Chien race,age,poids\nRaaaa\nRaaaa\nCtor Mammifere\n", Run("heritage1", type: "heritage1.convert"));
        }

        [Fact]
        public void SpecialiseHidesTheCry()
        {
            // The same cry call gives the base sound first and then the derived one.
            Assert.Equal("Raaaa\nOuarfff\n", Run("specialise"));
        }

        [Fact]
        public void VirtualCriesThenFlights()
        {
            Assert.Equal("Flap flap\nMriiiiii\nMouuuuu\nMriiiiii\nOuarfff\nFlap flap\nFlap flap\n", Run("virtualexmple"));
        }

        [Fact]
        public void VirtualConvertFliesThenWaits()
        {
            Assert.Equal("Flap flap\n", Run("virtualexmple", type: "virtualexmple.convert"));
        }

        [Fact]
        public void OverrideReachedThroughBaseButHiddenMethodNot()
        {
            Assert.Equal("Miaouu\nFélidés\nMammifere: nombre de pattes inconnu\nOuarfff\nsous-ordre inconnu\n"
                + "Mammifere: nombre de pattes inconnu\nMiaouu\nOuarfff\nMouuuuu\n", Run("virtualexmple", type: "virtualexmple.virtualExemple"));
        }
    }
}
