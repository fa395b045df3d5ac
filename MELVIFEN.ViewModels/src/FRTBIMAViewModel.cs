namespace MELVIFEN.ViewModels;

/// <summary>
/// The screen of the FRTB internal models approach capital. Its engine is not in the program, so no such screen opens.
/// </summary>
[ViewModel(Category = eViewModelCategory.Capital, ToolTip = "TT_FRTBIMAViewModel")]
public abstract class FRTBIMAViewModel(PortfolioViewModel parent) : PortfolioViewModelBase(parent);
