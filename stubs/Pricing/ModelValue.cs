// Stand-in for the pricing library (not held by this code base): a quantity of the simulation model, with the
// members that the view models call.
namespace MELVIFEN;

/// <summary>
/// A quantity of the simulation model; the stand-in model's are all deterministic (the same on every path).
/// </summary>
public readonly record struct ModelValue<T>(T Value)
{
    /// <summary>
    /// Its value, the same on every path.
    /// </summary>
    public T GetDeterministic() => Value;
}
