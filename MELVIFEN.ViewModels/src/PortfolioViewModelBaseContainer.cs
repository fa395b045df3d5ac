namespace MELVIFEN.ViewModels;

/// <summary>
/// A portfolio screen held as a value (a grid's column, a converter's input): the screen it stands for.
/// </summary>
public class PortfolioViewModelBaseContainer
{
    /// <summary>
    /// The portfolio screen.
    /// </summary>
    public PortfolioViewModelBase ViewModel { get; set; } = null!;
}
