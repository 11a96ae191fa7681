namespace Polygons.Library {
	/// <summary>
	/// A polygon whose sides all have the same length.
	/// </summary>
	public interface IRegularPolygon {
		int NumberOfSides { get; }
		double SideLength { get; }
		double GetPerimeter();
		double GetArea();
	}
}
