namespace MELVIFEN.ViewModels;

/// <summary>
/// The screen of the sensitivities that the SIMM margin is computed from. Its engine is not in the program, so no such screen opens.
/// </summary>
[ViewModel(Category = eViewModelCategory.InitialMargin, ToolTip = "TT_SIMMRiskViewModel")]
public abstract class SIMMRiskViewModel(PortfolioViewModel parent) : PortfolioViewModelBase(parent);
