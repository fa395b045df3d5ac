// Stand-in for the pricing library (not held by this code base): the HJM simulation model, with the members that
// the calibration view models call. It simulates nothing: each asset (an FX pair's FOR currency, an equity, a
// commodity, a crypto currency, an inflation index) follows a lognormal with a piecewise-constant volatility,
// bootstrapped so that its term volatility matches the market's at-the-money volatility at each calibration expiry.
// Each FX pair of the currencies is calibrated on its own (no correlations), and rates stay deterministic.
namespace MELVIFEN;

/// <summary>
/// The model calibrated on a market: for each asset against its currency, the total variance (volatility² x
/// years) at each calibration expiry; linear in time between two (the volatility constant), the last piece's
/// volatility carried on after the last, the first's before it.
/// </summary>
public sealed partial class SimulationModel
{
    readonly Dictionary<(IAsset Asset, Currency Dom), (double Time, double Variance)[]> _variances = [];

    SimulationModel(DateTime valueDate) => ValueDate = valueDate;

    /// <summary>
    /// The date the model starts from: the market's pricing date.
    /// </summary>
    public DateTime ValueDate { get; }

    /// <summary>
    /// The model calibrated to the market's at-the-money volatilities at the expiries (tenors): of the FX pairs with a
    /// volatility between the currencies, each other underlying's and each inflation index's.
    /// </summary>
    public static SimulationModel Calibrate(Market market, IEnumerable<IAsset> assets, IEnumerable<Tenor> expiries)
    {
        var model = new SimulationModel(market.PricingDate);
        var tenors = expiries.ToArray();
        var assetArray = assets.ToArray();
        var currencies = assetArray.OfType<Currency>().ToArray();
        for (var i = 0; i < currencies.Length; i++)
            for (var j = i + 1; j < currencies.Length; j++)
                if (FX.Get(currencies[i], currencies[j]) is { HasVolatility: true } fx)
                    model.Calibrate(fx, market, tenors);
        foreach (var asset in assetArray)
        {
            if (asset is AssetUnderlyingBase underlying)
                model.Calibrate(underlying, market, tenors);
            else if (asset is InflationIndex index)
            {
                var volatility = market.GetCPIVolatility(index);
                model.Bootstrap(index, index.Ccy, tenors.Select(volatility.GetTenorDate).Select(d => (d, volatility.GetAtmVolatility(d))));
            }
        }
        return model;
    }

    void Calibrate(AssetUnderlyingBase underlying, Market market, Tenor[] tenors)
    {
        var volatility = market.GetAssetVolatility(underlying);
        Bootstrap(underlying.Asset, underlying.DOM, tenors.Select(t => underlying.GetExpiryDate(market.PricingDate, t))
            .Select(d => (d, volatility.GetSmile(d).GetAtmVolatility())));
    }

    /// <summary>
    /// Keeps the total variance of each expiry; the volatility of the piece that ends at an expiry is then
    /// sqrt((variance - previous variance) / (time - previous time)).
    /// </summary>
    void Bootstrap(IAsset asset, Currency dom, IEnumerable<(DateTime Expiry, double AtmVolatility)> points)
    {
        var variances = points.Select(p => (Time: AssetVolatility.GetTime(ValueDate, p.Expiry), Variance: p.AtmVolatility * p.AtmVolatility * AssetVolatility.GetTime(ValueDate, p.Expiry)))
            .Where(p => p.Time > 0).DistinctBy(p => p.Time).OrderBy(p => p.Time).ToArray();
        if (variances.Length != 0)
            _variances[(asset, dom)] = variances;
    }

    /// <summary>
    /// The total variance of the asset against dom from the value date to the time.
    /// </summary>
    static double GetVariance((double Time, double Variance)[] p, double t)
    {
        if (t <= p[0].Time)
            return p[0].Variance * t / p[0].Time;
        var i = Array.FindIndex(p, x => x.Time >= t);
        if (i < 0)
            i = p.Length - 1;
        var (t0, v0) = i == 0 ? (0.0, 0.0) : p[i - 1];
        return v0 + (p[i].Variance - v0) * (t - t0) / (p[i].Time - t0);
    }

    /// <summary>
    /// The lognormal volatility of the asset's price in dom between the two dates (its term volatility from the
    /// value date); the stand-in's forward to spotDate moves as the spot.
    /// </summary>
    public ModelValue<T> GetAssetVolatility<T>(DateTime startDate, DateTime endDate, IAsset asset, Currency dom, DateTime spotDate) where T : INumberBase<T>
    {
        var p = _variances.TryGetValue((asset, dom), out var v) ? v : throw new InconsistentUserInputException($"The model has no volatility of {asset.Name} in {dom.Name}");
        double t0 = AssetVolatility.GetTime(ValueDate, startDate), t1 = AssetVolatility.GetTime(ValueDate, endDate);
        return new(T.CreateChecked(Math.Sqrt((GetVariance(p, t1) - (t0 > 0 ? GetVariance(p, t0) : 0)) / (t1 - t0))));
    }
}
