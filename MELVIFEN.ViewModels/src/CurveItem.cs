namespace MELVIFEN.ViewModels;

/// <summary>
/// A point of a curve read from a file: an instrument, its maturity and its rate.
/// </summary>
public sealed class CurveItem
{
    public eInstrument Instrument { get; init; }
    public Period Maturity { get; init; } = Period._0D;
    public double Rate { get; init; }
}
