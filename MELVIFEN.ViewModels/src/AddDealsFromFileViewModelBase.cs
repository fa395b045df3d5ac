using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A portfolio screen that reads deals from files: each line read becomes a <see cref="GenericDeal"/> row of
/// Items, and the rows the user selects are the deals it gives the portfolio, each built as the screen of the
/// product its taxonomy names. Rates in the files are read in RateFormat.
/// </summary>
public abstract class AddDealsFromFileViewModelBase : DockableViewModel, ICRZDealProvider
{
    /// <summary>
    /// A screen of the given portfolio window.
    /// </summary>
    protected AddDealsFromFileViewModelBase(PortfolioViewModel parent) : base(parent) =>
        Items = new(eAction.Remove, eBehaviour.AllowMultipleSelection, null, this);

    /// <summary>
    /// The portfolio window the screen is in.
    /// </summary>
    public new PortfolioViewModel Parent => (PortfolioViewModel)base.Parent!;

    /// <summary>
    /// The scale of the rates in the files.
    /// </summary>
    [Property]
    public BindableObject<eRateFormat> RateFormat { get; } = new(eRateFormat.x1);

    /// <summary>
    /// The deals read, one row a line.
    /// </summary>
    public Collection<GenericDeal> Items { get; }

    /// <inheritdoc/>
    public int NbDeals => Items.Selection.Count;

    /// <inheritdoc/>
    public Func<int, MELVIFENDeal>? DealFactory => i =>
    {
        var row = Items.Selection[i];
        // The deals take the program's own id set, as a new deal screen does.
        var dvm = row.ToDealViewModel(false, "MELVIFEN", null, Parent.Context)
            ?? throw new InvalidOperationException(row.Error ?? $"Deal {row.DealId} ({row.Taxonomy}) cannot be built");
        return dvm.ToMELVIFENDeal();
    };

    /// <inheritdoc/>
    public virtual void PostProcess(int dealNumber, MELVIFENDeal deal)
    {
    }

    /// <inheritdoc/>
    public IEnumerable<MELVIFENDeal> GetDeals() => Enumerable.Range(0, NbDeals).Select(DealFactory!).ToArray();
}
