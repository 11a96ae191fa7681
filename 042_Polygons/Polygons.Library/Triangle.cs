/*
 * An equilateral triangle treated as a regular polygon: perimeter is 3 × side and area is side² ×
 * √3 / 4, so side 1 gives 3 and about 0.433.
 */
using System;

namespace Polygons.Library {
	/// <summary>
	/// Equilateral triangle.
	/// </summary>
	public class Triangle : IRegularPolygon {
		public Triangle(double sideLength) {
			SideLength = sideLength;
		}

		public int NumberOfSides => 3;
		public double SideLength { get; }

		public double GetPerimeter() {
			return NumberOfSides * SideLength;
		}

		public double GetArea() {
			return SideLength * SideLength * Math.Sqrt(3) / 4;
		}
	}
}
