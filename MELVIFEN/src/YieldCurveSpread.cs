/*
 * Shifts another curve by a constant z-spread: discount factors come from the wrapped curve's
 * DF_ZSpread, while pillar dates and sensitivity flags pass straight through.
 */
namespace MELVIFEN;

[Immutable]
public sealed partial class YieldCurveSpread : YieldCurve
{
    private readonly YieldCurve _yc;
    private readonly double _spread;
    private readonly eCompounding _compounding;

    public override double DF(DateTime date)
    {
        return _yc.DF_ZSpread(date, _spread, _compounding);
    }

    public override Function DF_Func(DateTime date)
    {
        return _yc.DF_ZSpread(date, (Function)_spread, _compounding);
    }

    public override void SetIsSensitive(DateTime date)
    {
        _yc.SetIsSensitive(date);
    }

    public override IList<DateTime> Get_T()
    {
        return _yc.Get_T();
    }

    public override YieldCurve ChangeMarket(BumpMarket bumpMarket)
    {
        // Rebuilds on the bumped market's copy of the wrapped curve, keeping the spread and
        // compounding.
        return new YieldCurveSpread((YieldCurve)bumpMarket.GetMarketData(_yc.Id), Ccy, _spread, _compounding);
    }
}
