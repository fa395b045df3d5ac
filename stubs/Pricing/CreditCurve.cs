// Stand-in for the pricing library (not held by this code base): a credit curve, with the members that the view
// models call.
namespace MELVIFEN;

/// <summary>
/// A credit curve of the market: its recovery, its instrument and, for an index, its coupon, read from its
/// Params table (Name;Value rows).
/// </summary>
public sealed class CreditCurve(RawMarketData raw)
{
    string Param(string name) => raw.Data.Tables.First(t => t.Name == "Params").Rows.First(r => r.Field<string>(0) == name).Field<string>(1);

    public double Recovery => double.Parse(Param(nameof(Recovery)), System.Globalization.CultureInfo.InvariantCulture);
    public double Coupon => double.Parse(Param(nameof(Coupon)), System.Globalization.CultureInfo.InvariantCulture);
    public eInstrument InstrumentType => Enum.Parse<eInstrument>(Param("Instrument"));
}
