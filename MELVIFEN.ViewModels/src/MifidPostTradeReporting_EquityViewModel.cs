namespace MELVIFEN.ViewModels;

/// <summary>
/// The MiFID post-trade reports of equity trades; its grid shows their values with three decimals.
/// </summary>
public abstract class MifidPostTradeReporting_EquityViewModel : DockableViewModel
{
    /// <summary>
    /// A screen of the given container.
    /// </summary>
    protected MifidPostTradeReporting_EquityViewModel(ContainerViewModel parent) : base(parent) { }
}
