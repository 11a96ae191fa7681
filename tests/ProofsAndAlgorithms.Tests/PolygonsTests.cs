/*
 * Checks the polygon program's printed report, and separately checks the Square and Triangle
 * perimeter and area formulas for side 3.
 */
using System;
using Polygons.Library;
using Xunit;
using static ProofsAndAlgorithms.Tests.Programs;

namespace ProofsAndAlgorithms.Tests
{
    public class PolygonsTests
    {
        [Fact]
        public void ProgramDisplaysTheSquareAndTheTriangle()
        {
            // The triangle's area of about 0.433 is printed rounded to two decimals, 0.43.
            Assert.Equal("Number of Sides:4\nSide Length:1\nPerimeter:4\nArea:1\n\nNumber of Sides:3\nSide Length:1\nPerimeter:3\nArea:0.43\n\n", Run("042_Polygons"));
        }

        [Fact]
        public void PerimeterIsSidesTimesLengthAndAreaGrowsWithTheSquareOfTheSide()
        {
            IRegularPolygon square = new Square(3), triangle = new Triangle(3);
            Assert.Equal((12, 9), (square.GetPerimeter(), square.GetArea()));
            Assert.Equal(9, triangle.GetPerimeter());
            // Precision 12 compares to twelve decimal places, since the √3 result is not exact in
            // binary.
            Assert.Equal(9 * Math.Sqrt(3) / 4, triangle.GetArea(), 12);
        }
    }
}
