// Stand-in for the pricing library (not held by this code base): a credit curve, with the members that the view
// models call.
namespace MELVIFEN;

/// <summary>
/// A credit curve of the market: its recovery, its instrument and, for an index, its coupon, read from its
/// Params table (a column per parameter, one row of their values).
/// </summary>
public sealed class CreditCurve(RawMarketData raw)
{
    ImmutableDataRow Params => raw.Data["Params"]!.Rows[0];

    public double Recovery => Params.GetField<double>(eColumn.Recovery);
    public double Coupon => Params.GetField<double>(eColumn.Coupon);
    public eInstrument InstrumentType => Params.ParseField<eInstrument>(eColumn.InstrumentType);
}
