// Stand-in for the pricing library (not held by this code base): the order of the effect names of its risks
// (Risk.EffectName), which the portfolio views sort by. The library's own order of its effects is not held here,
// so effect names sort as a reader does (NaturalOrderComparer).
namespace MELVIFEN;

/// <summary>
/// Orders the effect names of risks.
/// </summary>
public sealed class EffectNameComparer : IComparer<string>
{
    public static EffectNameComparer Instance { get; } = new();

    private EffectNameComparer()
    {
    }

    public int Compare(string? x, string? y) => NaturalOrderComparer.Instance.Compare(x, y);
}
