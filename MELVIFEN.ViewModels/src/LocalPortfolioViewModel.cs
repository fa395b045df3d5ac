using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A portfolio held in the window rather than in the data service: the deals added to it. A
/// portfolio window with one computes over its deals.
/// </summary>
[ViewModel(Category = eViewModelCategory.LocalPortfolio, Title = "LocalPortfolio", Icon = eIcon.PivotTable)]
public sealed class LocalPortfolioViewModel : DockableViewModel, ILocalPortfolio
{
    public LocalPortfolioViewModel(PortfolioViewModel parent) : base(parent) =>
        Deals = new(eAction.Remove, eBehaviour.AllowMultipleSelection, null, this);

    public Collection<MELVIFENDeal> Deals { get; }

    /// <inheritdoc/>
    public IEnumerable<MELVIFENDeal> GetDeals() => Deals;
}
