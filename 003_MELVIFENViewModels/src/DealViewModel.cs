namespace MELVIFEN.ViewModels;

/// <summary>
/// A deal's screen, opened in the main window. This holds what the start needs: a new deal of a
/// type, made for the main view model (Create), as the deal menus open it.
/// </summary>
public class DealViewModel : DockableViewModel
{
    public DealViewModel(eDealType dealType, MainViewModel parent, bool enableCalculations) : base(parent)
    {
        DealType = dealType;
        EnableCalculations = enableCalculations;
    }

    public eDealType DealType { get; }

    /// <summary>
    /// Whether the deal computes its results.
    /// </summary>
    public bool EnableCalculations { get; }

    /// <inheritdoc/>
    public override string? Title => GetText(DealType.ToString());

    /// <summary>
    /// A new deal of the type, in the main view model, computing its results when that one does.
    /// </summary>
    public static DealViewModel Create(eDealType dealType, MainViewModel context) => new(dealType, context, context.EnableCalculations);
}
