// Stand-in for the pricing library (not held by this code base): a risk of a deal as the pricer explains it,
// with the members that the program names (the pivot grid sorts its results by them).
namespace MELVIFEN;

/// <summary>
/// A risk of a deal: the kind of effect it measures (delta, vega...) and the effect's name.
/// </summary>
public sealed class Risk
{
    public string EffectType { get; init; } = string.Empty;

    public string EffectName { get; init; } = string.Empty;
}
