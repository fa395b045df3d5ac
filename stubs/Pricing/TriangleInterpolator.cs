// Stand-in for the pricing library (not held by this code base): its interpolation over scattered
// nodes of the plane, with the members that the core calls.
namespace MELVIFEN;

/// <summary>
/// Interpolates linearly inside the smallest triangle of nodes that holds the point (barycentric
/// weights); a point outside every triangle takes the value of the nearest node.
/// </summary>
public sealed class TriangleInterpolator
{
    private readonly ImmutableArray<Point> _nodes;

    public TriangleInterpolator(IEnumerable<Point> nodes)
    {
        _nodes = nodes.Distinct().ToImmutableArray();
    }

    /// <summary>
    /// The value at p from the values that value gives at the nodes.
    /// </summary>
    public double Interpolate(Point p, Func<Point, double> value)
    {
        (double Area, Point A, Point B, Point C, double Wa, double Wb, double Wc)? best = null;

        for (int i = 0; i < _nodes.Length; i++)
            for (int j = i + 1; j < _nodes.Length; j++)
                for (int k = j + 1; k < _nodes.Length; k++)
                {
                    var (a, b, c) = (_nodes[i], _nodes[j], _nodes[k]);
                    var det = (b.Y - c.Y) * (a.X - c.X) + (c.X - b.X) * (a.Y - c.Y);
                    if (Math.Abs(det) < 1e-12)
                        continue;

                    var wa = ((b.Y - c.Y) * (p.X - c.X) + (c.X - b.X) * (p.Y - c.Y)) / det;
                    var wb = ((c.Y - a.Y) * (p.X - c.X) + (a.X - c.X) * (p.Y - c.Y)) / det;
                    var wc = 1 - wa - wb;
                    const double eps = -1e-12;
                    if (wa < eps || wb < eps || wc < eps)
                        continue;

                    var area = Math.Abs(det) / 2;
                    if (best is null || area < best.Value.Area)
                        best = (area, a, b, c, wa, wb, wc);
                }

        if (best is { } t)
            return t.Wa * value(t.A) + t.Wb * value(t.B) + t.Wc * value(t.C);

        var nearest = _nodes.MinBy(n => (n.X - p.X) * (n.X - p.X) + (n.Y - p.Y) * (n.Y - p.Y));
        return value(nearest);
    }
}
