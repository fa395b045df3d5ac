namespace MELVIFEN.ViewModels;

/// <summary>
/// The MiFID II transaction reports of trades. No view or caller sets out what it holds, so no such screen opens.
/// </summary>
public abstract class Mifid2TransactionReportingViewModel : DockableViewModel
{
    /// <summary>
    /// A screen of the given container.
    /// </summary>
    protected Mifid2TransactionReportingViewModel(ContainerViewModel parent) : base(parent) { }
}
