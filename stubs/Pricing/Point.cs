// Stand-in for the pricing library (not held by this code base): a point of its interpolators.
namespace MELVIFEN;

/// <summary>
/// A point of the plane.
/// </summary>
public readonly record struct Point(double X, double Y);
