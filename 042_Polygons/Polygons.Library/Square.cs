/*
 * A square treated as a regular polygon: perimeter is 4 × side and area is side squared, so side 3
 * gives 12 and 9.
 */
namespace Polygons.Library {
	public class Square : IRegularPolygon {
		public Square(double sideLength) {
			SideLength = sideLength;
		}

		public int NumberOfSides => 4;
		public double SideLength { get; }

		public double GetPerimeter() {
			return NumberOfSides * SideLength;
		}

		public double GetArea() {
			return SideLength * SideLength;
		}
	}
}
