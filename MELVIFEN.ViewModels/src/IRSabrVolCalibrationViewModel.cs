using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Calibrates the SABR smiles of an IR volatility: each selected row's alpha, rho and vol of vol are fitted to
/// its Black (shifted lognormal) volatility quotes; the parameters are contributed as the market data's SABR
/// table (IRSmileCalibrationItem.ToTable).
/// </summary>
[ViewModel(Category = eViewModelCategory.IR_Volatility, Title = nameof(Resources.IRSABRVolCalibration), ToolTip = nameof(Resources.TT_IRSABRVolCalibrationViewModel))]
public sealed class IRSabrVolCalibrationViewModel : MarketDataCalibrationViewModel<IRSmileCalibrationItem>, IIRVolCalibrationViewModel
{
    /// <summary>
    /// The screen of the IR volatility of that id, its smiles read from the screen's market.
    /// </summary>
    public IRSabrVolCalibrationViewModel(ContributionViewModel parent, MarketDataId id) : base(parent, id) => Reload(GetMarketId());

    /// <inheritdoc/>
    protected override IRSmileCalibrationItem CreateNewItem() => new() { Beta = 0.5 };

    /// <inheritdoc/>
    protected override void Reload(MarketId mid) => Items.Set(IRSmileCalibrationItem.FromRawMarketData(Query(mid)));

    /// <inheritdoc/>
    protected override void Calibrate()
    {
        foreach (var item in Items.Selection)
            item.Calibrate(item.GetTimeToExpiry(GetMarketDate()), false);
        _isCalibrated = true;
        Reprice();
    }

    /// <inheritdoc/>
    public override RawMarketData CreateRawMarketData(MarketId mid) => WithTable(mid, IRSmileCalibrationItem.ToTable(Items));
}
