/*
 * Builds, on first lookup, a stripped curve from the factory and a YieldCurveSOR wrapping it, then
 * strips the former inside a derived market holding both. GetYieldCurve guards this with
 * double-checked locking on the instance.
 */
namespace MELVIFEN;

[Immutable(OnFaith = true)]
public sealed class YieldCurveSORGroup : MarketData
{
    private readonly Currency _ccy;
    private readonly RateUnderlying _mainCurve;
    private readonly List<YieldCurve> _curves = new();
    /// <summary>
    /// Read outside the lock in GetYieldCurve; volatile so that unlocked read does not see a stale
    /// value.
    /// </summary>
    private volatile bool _isStripped = false;

    public YieldCurveSORGroup(RateUnderlying und, Market market)
        : base(new MarketDataId(eMarketDataType.YieldCurveGroup, und.Name), market)
    {
        _ccy = und.Ccy;
        _mainCurve = und;
    }

    public void Strip()
    {
        var yc2 = (YieldCurveStripped)YieldCurve.YieldCurveFactory(_ccy, _mainCurve.Name, MarketRef, false);
        var yc = new YieldCurveSOR(_ccy, MarketRef.GetYieldCurveDefinition(_mainCurve.GetDiscountCurve(MarketRef)), yc2, MarketRef);
        _curves.Clear();
        _curves.Add(yc2);
        _curves.Add(yc);
        // The loop makes yc.yc1 and yc.yc3 each depend on both listed curves, including yc itself.
        foreach (var curve in _curves)
        {
            yc.yc1.AddDependency(curve);
            yc.yc3.AddDependency(curve);
        }

        var market = new DerivedMarketForStripping(MarketRef, _curves);
        yc2.Strip(market, true);
        _isStripped = true;
    }

    public YieldCurve GetYieldCurve(string name)
    {
        if (!_isStripped)
        {
            lock (this)
            {
                if (!_isStripped)
                {
                    Strip();
                }
            }
        }
        // First throws if no curve has that name.
        return _curves.First(yc => yc.Name == name);
    }

    public IEnumerable<YieldCurve> GetCurves()
    {
        return _curves;
    }

    public string ToDetailedString()
    {
        // Drops the first four characters of each id name; a name shorter than four throws.
        return Name + " " + string.Join(",", _curves.Select(c => { var n = c.Id.Name; return n.Substring(4, n.Length - 4); }));
    }
}
