namespace MELVIFEN.ViewModels;

/// <summary>
/// The screen of the initial margin of listed positions by the exchanges' SPAN method, whose
/// aggregate results are SPAN margins. Its computation (the exchanges' risk arrays) is not in the
/// program yet, so no such screen opens and its readers find none.
/// </summary>
public abstract class SPANViewModel(PortfolioViewModel parent) : PortfolioViewModelDualPerDeal<PortfolioResultItem, SPANResult>(parent);
