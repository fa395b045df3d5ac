using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Calibrates the strike volatilities of an IR volatility: each selected row's quotes are fitted by a SABR smile
/// (alpha, rho and vol of vol, on Black volatilities), whose volatilities at the quoted strikes are contributed as
/// the market data's Strikes table (a row per expiry, tenor and strike).
/// </summary>
[ViewModel(Category = eViewModelCategory.IR_Volatility, Title = nameof(Resources.IRStrikeVolCalibration), ToolTip = nameof(Resources.TT_IRStrikeVolCalibrationViewModel))]
public sealed class IRStrikeVolCalibrationViewModel : MarketDataCalibrationViewModel<IRSmileCalibrationItem>, IIRVolCalibrationViewModel
{
    const string StrikesTable = "Strikes";

    /// <summary>
    /// The screen of the IR volatility of that id, its smiles read from the screen's market.
    /// </summary>
    public IRStrikeVolCalibrationViewModel(ContributionViewModel parent, MarketDataId id) : base(parent, id) => Reload(GetMarketId());

    /// <inheritdoc/>
    protected override IRSmileCalibrationItem CreateNewItem() => new() { Beta = 0.5 };

    /// <summary>
    /// The smiles of the Strikes table, their strikes and volatilities as quotes.
    /// </summary>
    protected override void Reload(MarketId mid)
    {
        var rows = Query(mid)?.Data[StrikesTable]?.Rows ?? [];
        Items.Set(rows.GroupBy(r => (Expiry: r.Field<string>(nameof(IRSmileCalibrationItem.Expiry)), Tenor: r.Field<string>(nameof(IRSmileCalibrationItem.Tenor))))
            .Select(g => new IRSmileCalibrationItem
            {
                Expiry = g.Key.Expiry,
                Tenor = g.Key.Tenor,
                Forward = g.First().Field<double>(nameof(IRSmileCalibrationItem.Forward)),
                Beta = 0.5,
                Strikes = [.. g.Select(r => r.Field<double>("Strike"))],
                Vols = [.. g.Select(r => r.Field<double>("Vol"))]
            }));
    }

    /// <summary>
    /// Fits each selected smile and puts its volatilities at the strikes in place of the quotes.
    /// </summary>
    protected override void Calibrate()
    {
        foreach (var item in Items.Selection)
        {
            var t = item.GetTimeToExpiry(GetMarketDate());
            item.Calibrate(t, false);
            item.Vols = [.. item.Strikes.Select(k => item.GetVolatility(k, t, false))];
        }
        _isCalibrated = true;
        Reprice();
    }

    /// <inheritdoc/>
    public override RawMarketData CreateRawMarketData(MarketId mid)
    {
        var table = new ImmutableDataTable.Builder(StrikesTable, [nameof(IRSmileCalibrationItem.Expiry), nameof(IRSmileCalibrationItem.Tenor), nameof(IRSmileCalibrationItem.Forward), "Strike", "Vol"],
            [typeof(string), typeof(string), typeof(double), typeof(double), typeof(double)]);
        foreach (var item in Items)
            for (var i = 0; i < item.Strikes.Length; i++)
                table.AddRow(item.Expiry, item.Tenor, item.Forward, item.Strikes[i], item.Vols[i]);
        return WithTable(mid, table.ToImmutable());
    }
}
