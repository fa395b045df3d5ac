/*
 * Flat, editable row for one risk item on a date. It copies the source, value and sensitivity,
 * keeping the value in the market data item's format, and holds shift and bump for ToRiskItem to
 * rebuild a RiskItem.
 */
namespace MELVIFEN.ViewModels;

public sealed class FlatRiskItem : MarketDataItem, IResetable
{
    private readonly string _shift;
    private readonly double _bump;

    [Column(Order = 10, Width = 60)]
    public eRiskSource Source { get; }
    [Column(Order = 11, Width = 80)]
    public BindableNumeric<double> Value { get; }
    [Column(Order = 12, Width = 80, Format = eFormat.NC, NegativeInRed = true), Summary]
    public double Sensitivity { get; }

    public FlatRiskItem(RiskItem item, DateTime date)
        : base(item.MarketDataItem, date)
    {
        Source = item.Source;
        Value = new BindableNumeric<double>(item.Value, item.MarketDataItem.GetFormat());
        Sensitivity = item.Risk;
        _shift = item.Shift;
        _bump = item.Bump;
    }

    public void ResetDefaults() => Value.ResetDefaults();

    /// <summary>
    /// The rebuilt item points at this row as its market data item, carries the current edited
    /// Value, and always uses ePopulation.Observed and "Base".
    /// </summary>
    public RiskItem ToRiskItem(MELVIFENDeal deal) => new(deal, ePopulation.Observed, "Base")
    {
        MarketDataItem = this,
        Risk = Sensitivity,
        Value = Value,
        Source = Source,
        Shift = _shift,
        Bump = _bump
    };

    public override string ToString() => $"{base.ToString()}, Value={Value}, Risk={Sensitivity}";
}
