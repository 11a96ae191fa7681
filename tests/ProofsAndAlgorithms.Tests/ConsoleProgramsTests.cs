/*
 * Runs the course's small console programs through the Programs helper and checks what they print
 * and, for some, the files they write. Run takes a program name, optional typed input and an
 * optional type, and returns the captured output with lines ending in \n. Tests that write or read
 * files call InNewFolder first. Output is compared whole where it is fixed. Where it holds random
 * values, times or identifiers, it is matched by prefix, suffix, fragment or regex instead.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Xunit;
using static ProofsAndAlgorithms.Tests.Programs;

namespace ProofsAndAlgorithms.Tests
{
    public class ConsoleProgramsTests
    {
        [Fact]
        public void BinaryWriterWritesTheTwoRecordsItReadsBack()
        {
            InNewFolder();
            Assert.Equal("Nom: Amel Prenom: Oscar agé(e) de 20 ans\n", Run("001_binarywriterexemple"));
            using var reader = new BinaryReader(File.OpenRead("datafiche.bin"));
            // Each record is read back in the order it was written: two length-prefixed strings,
            // then one age byte.
            Assert.Equal(("Amel", "Oscar", 20), (reader.ReadString(), reader.ReadString(), (int)reader.ReadByte()));
            Assert.Equal(("Copter", "Elie", 22), (reader.ReadString(), reader.ReadString(), (int)reader.ReadByte()));
            // PeekChar returns -1, which shows that nothing follows the second record.
            Assert.Equal(-1, reader.PeekChar());
        }

        [Fact]
        public void ArraySortsFindsTheEvenBytesAndResizesToTwenty()
        {
            string[] lines = Run("Array_exemple1").Split('\n');
            byte[] sorted = lines[1].Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(byte.Parse).ToArray();
            // The bytes vary from run to run, so the test checks properties instead of values,
            // starting with the list equalling its own ascending sort.
            Assert.Equal(sorted.OrderBy(b => b), sorted);
            Assert.Equal(sorted.Where(b => b % 2 == 0), lines[3].Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(byte.Parse));
            // The sorted array holds ten bytes. Resizing it to twenty keeps those ten and pads
            // with ten zero bytes.
            Assert.Equal(sorted.Concat(new byte[10]), lines[5].Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(byte.Parse));
        }

        [Fact]
        public void ListGrowsAndChanges()
        {
            string[] lines = Run("Conteneur_exemple1").Split('\n');
            Assert.Equal("capacité de la liste 20", lines[1]);
            Assert.StartsWith("100 101 ", lines[4]);
            Assert.EndsWith(" 10 20 30 ", lines[6]);
        }

        [Fact]
        public void CultureInfoFormatsAmountsWithTheirCurrencySymbols()
        {
            // Only the tail is compared: 12.30 formatted under en-US, es-ES and en-GB, each
            // culture with its own symbol, decimal mark and symbol position.
            Assert.EndsWith("English (United States):  $12.30\nSpanish (Spain):  12,30 €\nen-GB:  £12.30\n", Run("004_CultureInfoTest"));
        }

        [Fact]
        public void DateFormatInfoUsesTheChangedSeparator()
        {
            // The current time changes, so a regex checks only the shape: two two-digit fields and
            // a four-digit year, joined by '-'.
            Assert.Matches(@"temps actuel culture modifiée :\d\d-\d\d-\d{4} ", Run("005_DateFormatInfo"));
        }

        [Fact]
        public void DateTimeComparesAndFormats()
        {
            string output = Run("006_DateTimeTest");
            // Only fragments are asserted: two False results, then comparison results -1, 0 and 1
            // in that order.
            Assert.Contains("False\nFalse\n-1\n0\n1\n", output);
            Assert.Contains("à 23 heures 03 minutes\n", output);
            // The culture-insensitive form is ISO 8601 with seven fractional digits.
            Assert.Contains("insensible culture 2009-05-03T13:10:53.0000000\n", output);
        }

        [Fact]
        public void DictionaryRefusesADuplicateKeyAndReplacesThroughTheIndexer()
        {
            string output = Run("007_DictionnaireSimple1");
            // Adding key 100214 a second time is refused with a message, and the first entry
            // stored under that key stays in the listing.
            Assert.StartsWith("code apogee 100214 deja utilise\n100213:Oscar Amel age de 21 ans\n100214:Copter Elie age de 20 ans\n", output);
            // Assigning through the indexer replaces the value for an existing key instead of
            // throwing, so the new name for 100214 ends the output.
            Assert.EndsWith("100213:Oscar Amel age de 21 ans\n100214:Duck Donald age de 20 ans\n", output);
        }

        [Fact]
        public void ValueIsCopiedAndReferenceShared()
        {
            Assert.Equal("Etud1 :12321//Dupont\nEtud2 :12321//Dupont\nEtud : 13.5 // Dupont\nEtud : 20 // Dupont\n", Run("008_Exemplevaleurreference"));
        }

        [Fact]
        public void LinqFiltersSortsAndGroups()
        {
            // The output is split on the dashed separator line. blocks[0] is the unsorted
            // dictionary and the later indexes are the successive query results.
            string[] blocks = Run("009_ExempleCompletLINQ").Split("---------------------------------------\n");
            Assert.Equal("Dictionnaire non trié\n100213:Oscar Amel age de 20 ans\n100215:aaaa dddd age de 21 ans\n", blocks[0]);
            Assert.Equal("110216:aaaa bbb age de 20 ans\n100213:Oscar Amel age de 20 ans\n", blocks[1]);
            Assert.StartsWith(" groupe ayant pour cle 10\n100213", blocks[4]);
            // Block 5 lists the two 20-year-old students in ascending key order.
            Assert.Equal("100213:Oscar Amel age de 20 ans\n110216:aaaa bbb age de 20 ans\n", blocks[5]);
        }

        [Fact]
        public void FactoryMakesOneIphoneThenTenSamsungs()
        {
            string[] lines = Run("010_factoryMethodGof").Split('\n', StringSplitOptions.RemoveEmptyEntries);
            // The first line is the single phone followed by a 36-character identifier of hex
            // digits and dashes, so only its shape is matched.
            Assert.Matches("^Iphone [0-9a-f-]{36}$", lines[0]);
            // Distinct counts lines with different identifiers, so ten means ten separate objects
            // rather than one object printed ten times.
            Assert.Equal(10, lines.Skip(1).Distinct().Count(line => line.StartsWith("Samsung ")));
        }

        [Theory]
        [InlineData("011_Dlgationgnrique")]
        [InlineData("018_DlgationEtPassageParValeur")]
        public void DelegateSquaresThenNegatesInPlace(string program)
        {
            // Both programs must print the same: 1, 2 and 3 squared in place, then negated, all on
            // one space-separated line.
            Assert.Equal("1 4 9 -1 -4 -9 ", Run(program));
        }

        [Fact]
        public void DelegateIsReplacedThenCombined()
        {
            // Assigning g replaces f. Adding f afterwards calls both, g first and then f, in the
            // order they were combined.
            Assert.Equal("Fonction f\n-----------------\nFonction g\n-----------------\nFonction g\nFonction f\n", Run("014_Dlgations1"));
        }

        [Fact]
        public void NumberFormatUsesTheChangedSeparatorAndSymbol()
        {
            // The last two lines are 20.5365 printed as is, then as currency with two decimals and
            // '_' as the decimal mark, which rounds it to 20_54.
            Assert.EndsWith("20.5365\n¤20_54\n", Run("015_NumberFormatInfoTest"));
        }

        [Fact]
        public void PredefinedTypesPrint()
        {
            Assert.Equal("20 5\n4.5 1700\nHEX:ff  DEC:255\nbonjour 9\nbonjourLP\n", Run("016_TypePredefini"));
        }

        [Fact]
        public void AverageOfTransformedItems()
        {
            // The second average is 14/3, printed in full as 4.666666666666667.
            Assert.Equal("4\n4.666666666666667\n", Run("017_prototypeLINQ"));
        }

        [Fact]
        public void SkeletonUsesModelAndUtil()
        {
            Assert.Equal("40\n10\n628.318\n", Run("SqueletteProgram"));
        }

        [Theory]
        [InlineData("12,5", "vous avez saisi 12.5")]
        [InlineData("7.25", "vous avez saisi 7.25")]
        public void CommaOrPointPriceIsRead(string typed, string printed)
        {
            // Either decimal mark is accepted and echoed with a point, so 12,5 prints 12.5.
            Assert.Equal("PrixHTsvp:\n" + printed + "\n", Run("020_TraitementPointEtVirgule", typed + "\n"));
        }

        [Fact]
        public void ReferenceAndValueFieldsPrint()
        {
            Assert.Equal("20\n10\n", Run("Reference_et_Valeur"));
        }

        [Fact]
        public void ClassAndStructChangedByTheirMethods()
        {
            Assert.Equal("10\n20\n1200\n", Run("typePerso"));
        }

        [Fact]
        public void CatsDescribeThemselves()
        {
            Assert.Equal("j'ai 0 ans et je m'appelle NoName\nj'ai 10 ans et je m'appelle NoName\nj'ai 1 ans et je m'appelle Frisk\n", Run("022_ChatClasseexemple1"));
        }

        [Fact]
        public void ReadCarPrintsEachCodeUntilR()
        {
            // Each character read prints as code, its hex value, a comma and the character. The
            // typed newline prints code A and breaks the line, and reading stops at r, so the rest
            // of the input is never read.
            Assert.Equal("code61,a\ncodeA,\n\ncode72,r\n", Run("023_ReadCarExemple", "a\nrest"));
            // With no r in the input, the last line shows end of input: -1 printed in hex as
            // FFFFFFFF and, cast to char, as U+FFFF.
            Assert.EndsWith("code7A,z\ncodeFFFFFFFF,\uffff\n", Run("023_ReadCarExemple", "z"));
        }

        [Fact]
        public void CatAgeAboveTheMaximumIsRefused()
        {
            Assert.Equal("le matou a 10 ans\nAge du Chat (135) invalide\n", Run("024_part"));
        }

        [Fact]
        public void EncodingWritesRawBytesThenEachEncoding()
        {
            InNewFolder();
            // The program prints nothing, so the file it writes is checked byte by byte instead.
            Assert.Equal("", Run("026_fichierencodage"));
            // The expected bytes are in write order: one 0xFF byte, bytes 0 through 19, the UTF-16
            // text, the UTF-8 text, then 10.536 in ASCII. GetBytes adds no byte order mark.
            byte[] expected = new byte[] { 0xFF }.Concat(Enumerable.Range(0, 20).Select(i => (byte)i))
                .Concat(Encoding.Unicode.GetBytes("je veux etre enregistre"))
                .Concat(Encoding.UTF8.GetBytes("je veux etre enregistre en utf8"))
                .Concat(Encoding.ASCII.GetBytes("10.536")).ToArray();
            Assert.Equal(expected, File.ReadAllBytes(@"D:\Temp\test_encode.txt"));
        }

        [Fact]
        public void ParameterByValueAndByReference()
        {
            Assert.Equal("10\n5\n", Run("027_part"));
        }

        [Fact]
        public void AdaptStreamWritesTextAndGzip()
        {
            InNewFolder();
            // The printout is ignored. Only the plain text file and the gzip file, which must
            // decompress to 2048 'I' characters, are checked.
            Run("028_ExempleAdaptStream");
            Assert.Equal("IUT", File.ReadAllText("test.txt"));
            using var gzip = new StreamReader(new GZipStream(File.OpenRead("test2.gztxt"), CompressionMode.Decompress));
            Assert.Equal(new string('I', 2048), gzip.ReadToEnd());
        }

        [Fact]
        public void LambdaSquares()
        {
            Assert.Equal("25\n", Run("029_LambdaSimple"));
        }

        [Fact]
        public void CopyByValue()
        {
            Assert.Equal("z=20\nw._varClasse=20\nvarstruct2._varStruct 1000\n", Run("030_ExempleCopieParValeur"));
        }

        [Fact]
        public void CatMiaows()
        {
            Assert.Equal("Miaouuu\n", Run("031_part"));
        }

        [Fact]
        public void TryParseSquaresANumberAndReportsAFailure()
        {
            // Input 2.5 prints its square 6.25 directly after the typed text. Input that is not a
            // number prints the conversion failure message.
            Assert.Equal("2.5au carre=6.25\n", Run("032_TryParseExemple", "2.5\n"));
            Assert.Equal("probleme de conversion\n", Run("032_TryParseExemple", "abc\n"));
        }

        [Theory]
        [InlineData("035_fileifondemo", @"Z:\Temp\capteur.txt")]
        [InlineData("045_streamwriter", @"G:\Temp\capteur.txt")]
        public void SensorFileHoldsOneSinePeriod(string program, string file)
        {
            InNewFolder();
            // Each program prints nothing and writes its file at the path given with its case.
            Assert.Equal("", Run(program));
            // A header, then five samples of one sine period: sample i is sin(2πi/5), so i = 1
            // gives 0.95105654, i = 2 gives 0.58778524 and i = 3 and 4 mirror them negatively.
            Assert.Equal(new[] { "capteur no;echantillon no;valeur", "capeur1;0;0", "capeur1;1;0.95105654", "capeur1;2;0.58778524", "capeur1;3;-0.58778524", "capeur1;4;-0.95105654" },
                File.ReadAllLines(file));
        }

        [Fact]
        public void StreamReaderPrintsTheFileTwiceOrSaysItIsMissing()
        {
            InNewFolder();
            // The first run, with no file present, gets the missing-file message. After two lines
            // are written, each line comes out twice, so the program reads the file through two
            // times.
            Assert.Equal("MyFile.txt does not exist!\n", Run("036_FIleStreamReaderSimple"));
            File.WriteAllText("MyFile.txt", "ligne 1\nligne 2\n");
            Assert.Equal("ligne 1\nligne 2\nligne 1\nligne 2\n", Run("036_FIleStreamReaderSimple"));
        }

        [Fact]
        public void TemperaturesCompareByAverageAndDistinctBySensors()
        {
            string output = Run("038_part");
            // Each Compare line prints the sensor pair, then the reference pair, directly followed
            // by the verdict. 100 0 and 50 75 differ because their averages are 50 and 62.5.
            Assert.StartsWith("Compare 100 0 avec ref 100 0température moyenne égale\nCompare 50 75 avec ref 100 0température moyenne différente\n", output);
            // 0 100 averages 50 like the reference, so it counts as equal even though the values
            // are swapped.
            Assert.Contains("Compare 0 100 avec ref 100 0température moyenne égale\n", output);
            Assert.EndsWith("température moyenne différente\ntempérature capt1:2017 capt2:1000\n", output);
        }

        [Fact]
        public void BatFlies()
        {
            Assert.Equal("Flap flap\n", Run("039_limiteHeritage"));
        }

        [Fact]
        public void MultiDimensionArraysPrintRowByRow()
        {
            Assert.Equal("1234\n5678\n12345678\n123\n45678\n9101112\n123\n45678\n9101112\n", Run("040_MultiDimensionForeach"));
        }

        [Fact]
        public void PrintersAreCounted()
        {
            Assert.Equal("imprimante brother localisée en salle 215\nsalle pour hp2: 208\nTotal imprimates:3\n", Run("044_ConsoleApplication1"));
        }

        [Fact]
        public void ArrayElementsAreReferences()
        {
            Assert.Equal("mon nom est ursul et j'ai 2 ans\nmon nom est zoe et j'ai 20 ans\nmon nom est ursul et j'ai 2 ans\nmon nom est zoe et j'ai 20 ans\n", Run("046_tableaux"));
        }
    }
}
