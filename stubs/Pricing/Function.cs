// Stand-in for the pricing library (not held by this code base): the value type of its automatic
// differentiation, with the members that the core calls.
namespace MELVIFEN;

/// <summary>
/// A value with its derivatives with respect to the inputs it was computed from. An input is
/// known by its index in its group (autoDiffIndex), as a risk matrix row.
/// </summary>
public sealed class Function
{
    public double Value { get; }

    /// <summary>
    /// The derivatives, by (group, index) of input.
    /// </summary>
    public ImmutableDictionary<(int AutoDiffIndex, int Index), double> Derivatives { get; }

    /// <summary>
    /// An input: its value, with derivative 1 with respect to itself.
    /// </summary>
    public Function(double value, int index, int autoDiffIndex)
        : this(value, ImmutableDictionary<(int, int), double>.Empty.Add((autoDiffIndex, index), 1.0))
    {
    }

    private Function(double value, ImmutableDictionary<(int, int), double> derivatives)
    {
        Value = value;
        Derivatives = derivatives;
    }

    public static Function operator *(double a, Function f) =>
        new(a * f.Value, f.Derivatives.ToImmutableDictionary(d => d.Key, d => a * d.Value));

    public static Function operator +(Function f, Function g)
    {
        var derivatives = f.Derivatives.ToBuilder();
        foreach (var (key, d) in g.Derivatives)
            derivatives[key] = derivatives.GetValueOrDefault(key) + d;
        return new(f.Value + g.Value, derivatives.ToImmutable());
    }

    public override string ToString() => Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
}
