// Stand-in for the pricing library (not held by this code base): a credit curve, with the members that the view
// models and the pricing of a CDS leg call. Its survival probabilities are QLNet's hazard rate curve.
namespace MELVIFEN;

/// <summary>
/// A credit curve of the market: its recovery, its instrument and, for an index, its coupon, read from its
/// Params table (a column per parameter, one row of their values), and its par spreads by tenor, read from its
/// Curve table (Instrument;Tenor;Rate rows).
/// </summary>
public sealed class CreditCurve(RawMarketData raw)
{
    ImmutableDataRow Params => raw.Data["Params"]!.Rows[0];

    public double Recovery => Params.GetField<double>(eColumn.Recovery);
    public double Coupon => Params.GetField<double>(eColumn.Coupon);
    public eInstrument InstrumentType => Params.ParseField<eInstrument>(eColumn.InstrumentType);

    /// <summary>
    /// The name's default probability term structure from the reference date: QLNet's hazard rate curve, each
    /// tenor's hazard rate its spread over the loss given default (1 − Recovery), flat back to the previous tenor
    /// and beyond the last.
    /// </summary>
    public QLNet.DefaultProbabilityTermStructure GetDefaultCurve(DateTime reference)
    {
        var points = raw.Data["Curve"]!.Rows.Select(r => (Date: new QLNet.Date(reference.AddTenor(Period.Parse(r.Field<string>("Tenor")))), Hazard: r.Field<double>("Rate") / (1 - Recovery)))
            .OrderBy(p => p.Date).ToList();
        var curve = new QLNet.InterpolatedHazardRateCurve<QLNet.BackwardFlat>([new QLNet.Date(reference), .. points.Select(p => p.Date)],
            [points[0].Hazard, .. points.Select(p => p.Hazard)], new QLNet.Actual365Fixed());
        curve.enableExtrapolation();
        return curve;
    }
}
