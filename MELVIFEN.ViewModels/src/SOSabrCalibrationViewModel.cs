using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Calibrates the SABR smiles of spread options (rate spreads, which may be negative): each selected row's
/// alpha, rho and vol of vol are fitted to its normal volatility quotes, beta 0 by default; the parameters are
/// contributed as the market data's SABR table (IRSmileCalibrationItem.ToTable).
/// </summary>
[ViewModel(Category = eViewModelCategory.IR_Volatility, Title = nameof(Resources.SOSmileCalibration), ToolTip = nameof(Resources.TT_SOSmileCalibration))]
public sealed class SOSabrCalibrationViewModel : MarketDataCalibrationViewModel<IRSmileCalibrationItem>
{
    /// <summary>
    /// The screen of the market data of that id, its smiles read from the screen's market.
    /// </summary>
    public SOSabrCalibrationViewModel(ContributionViewModel parent, MarketDataId id) : base(parent, id) => Reload(GetMarketId());

    /// <inheritdoc/>
    protected override IRSmileCalibrationItem CreateNewItem() => new();

    /// <inheritdoc/>
    protected override void Reload(MarketId mid) => Items.Set(IRSmileCalibrationItem.FromRawMarketData(Query(mid)));

    /// <inheritdoc/>
    protected override void Calibrate()
    {
        foreach (var item in Items.Selection)
            item.Calibrate(item.GetTimeToExpiry(GetMarketDate()), true);
        _isCalibrated = true;
        Reprice();
    }

    /// <inheritdoc/>
    public override RawMarketData CreateRawMarketData(MarketId mid) => WithTable(mid, IRSmileCalibrationItem.ToTable(Items));
}
