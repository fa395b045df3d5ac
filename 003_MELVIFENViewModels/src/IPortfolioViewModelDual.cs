namespace MELVIFEN.ViewModels;

/// <summary>
/// A portfolio screen of two levels, as its readers see it: its aggregate results of type U. U is
/// covariant, so a screen of a derived result type is read wherever the base result type is.
/// </summary>
public interface IPortfolioViewModelDual<out U> where U : PortfolioResultItem
{
    IEnumerable<U> GlobalResults__ { get; }
}
