// Stand-in for the pricing library (not held by this code base): the order of the effect types of its risks
// (Risk.EffectType), which the portfolio views sort by. The library's own order of its effects is not held here,
// so effect types sort as a reader does (NaturalOrderComparer).
namespace MELVIFEN;

/// <summary>
/// Orders the effect types of risks.
/// </summary>
public sealed class EffectTypeComparer : IComparer<string>
{
    public static EffectTypeComparer Instance { get; } = new();

    private EffectTypeComparer()
    {
    }

    public int Compare(string? x, string? y) => NaturalOrderComparer.Instance.Compare(x, y);
}
