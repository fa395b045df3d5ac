using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen of the contribution window that contributes a yield curve: its rates by instrument and tenor.
/// </summary>
[ViewModel(Category = eViewModelCategory.RealTimeContribution, AssetClass = eAssetClass.IR, ToolTip = nameof(Resources.TT_YieldCurveContribViewModel))]
public sealed class YieldCurveContribViewModel : CurveContribViewModel<YieldCurveContribItem>
{
    public YieldCurveContribViewModel(ContributionViewModel parent, string name) :
        base(parent, XEqualityComparer<YieldCurveContribItem>.By(e => (e.Instrument, e.Tenor)), new MarketDataId(eMarketDataType.Yield_Curve, name)) => Init();

    protected override void BuildItems(Market market)
    {
        var rows = market.TryGetRawMarketData(MarketDataId)?.Data.Tables[0].Rows ?? [];
        Items.Set(rows.Select(row => new YieldCurveContribItem(this, Enum<eInstrument>.Parse(row.GetField<string>(0)), row.GetField<string>(1), row.Field<double>(2).RoundToDecimal(eFormat.Rate))));
    }

    protected override YieldCurveContribItem BuildItem(eInstrument? instrument, string tenor) => new(this, instrument ?? eInstrument.SW, tenor, 0m);
}
