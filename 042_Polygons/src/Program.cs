/*
 * Builds a square and a triangle, each constructed with 1, and prints every polygon's side count,
 * side length, perimeter and area through the shared interface before waiting for a key.
 */
using System;
using System.Collections.Generic;
using Polygons.Library;

namespace Polygons {
	internal class Program {
		private static void Main(string[] args) {
			var polygonList = new List<IRegularPolygon> { new Square(1), new Triangle(1) };

			foreach (var polygon in polygonList) {
				DisplayPolygon(polygon);
			}

			Console.ReadKey();
		}

		public static void DisplayPolygon(IRegularPolygon polygon) {
			Console.WriteLine("Number of Sides:{0}", polygon.NumberOfSides);
			Console.WriteLine("Side Length:{0}", polygon.SideLength);
			Console.WriteLine("Perimeter:{0}", polygon.GetPerimeter());
			// Only the area is rounded, to two decimals; the perimeter prints unrounded.
			Console.WriteLine("Area:{0}", Math.Round(polygon.GetArea(), 2));
			Console.WriteLine();
		}
	}
}
