namespace MELVIFEN.ViewModels;

/// <summary>
/// The screen of the initial margin of netting sets by the standard initial margin model (SIMM),
/// whose aggregate results are SIMM margins. Its computation (the model's weights and correlations
/// over the deals' sensitivities) is not in the program yet, so no such screen opens and its
/// readers find none.
/// </summary>
public abstract class SIMMViewModel(PortfolioViewModel parent) : PortfolioViewModelDualPerDeal<PortfolioResultItem, SIMMResult>(parent);
