namespace MELVIFEN.ViewModels;

/// <summary>
/// The MiFID post-trade reports of bond trades; its grid shows their values with three decimals.
/// </summary>
public abstract class MifidPostTradeReporting_BondViewModel : DockableViewModel
{
    /// <summary>
    /// A screen of the given container.
    /// </summary>
    protected MifidPostTradeReporting_BondViewModel(ContainerViewModel parent) : base(parent) { }
}
