using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen of the contribution window that contributes a credit curve: its CDS par spreads by tenor, with the
/// curve's recovery and instrument as its parameters.
/// </summary>
[ViewModel(Category = eViewModelCategory.RealTimeContribution, AssetClass = eAssetClass.CR, ToolTip = nameof(Resources.TT_CreditCurveContribViewModel))]
public sealed class CreditCurveContribViewModel : CurveContribViewModel<CreditCurveContribItem>
{
    public CreditCurveContribViewModel(ContributionViewModel parent, string name) :
        base(parent, XEqualityComparer<CreditCurveContribItem>.By(e => (e.Instrument, e.Tenor)), new MarketDataId(eMarketDataType.Credit_Curve, name))
    {
        Recovery = new(0.4m, eFormat.Recovery);
        EligibleInstruments = [nameof(eInstrument.CDS), nameof(eInstrument.CDSIndex)];
        Init();
    }

    /// <summary>
    /// The recovery rate of the curve.
    /// </summary>
    [Property]
    public BindableNumeric<decimal> Recovery { get; }

    /// <summary>
    /// Reads the curve's recovery, when the market holds the curve with its parameters.
    /// </summary>
    protected override void PreInit(Market market)
    {
        if (market.TryGetRawMarketData(MarketDataId)?.Data["Params"] is not null)
            Recovery.Value = market.GetCreditCurve(MarketDataId.Name).Recovery.RoundToDecimal(eFormat.Recovery);
    }

    protected override void BuildItems(Market market)
    {
        var rows = market.TryGetRawMarketData(MarketDataId)?.Data.Tables[0].Rows ?? [];
        Items.Set(rows.Select(row => new CreditCurveContribItem(this, Enum<eInstrument>.Parse(row.GetField<string>(0)), row.GetField<string>(1), row.Field<double>(2).RoundToDecimal(eFormat.SpreadDetailed))));
    }

    protected override CreditCurveContribItem BuildItem(eInstrument? instrument, string tenor) => new(this, instrument ?? eInstrument.CDS, tenor, 0m);

    /// <summary>
    /// The recovery and the instrument of the curve (that of its first row).
    /// </summary>
    protected override Dictionary<eColumn, object?> CreateParamTable()
    {
        var @params = base.CreateParamTable();
        @params[eColumn.Recovery] = (double)Recovery.Value;
        @params[eColumn.InstrumentType] = Items.FirstOrDefault()?.Instrument ?? nameof(eInstrument.CDS);
        return @params;
    }
}
