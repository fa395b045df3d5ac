namespace MELVIFEN.ViewModels;

/// <summary>
/// The user-defined measures screen of a portfolio window. No view or caller sets out what it computes, so no such screen opens.
/// </summary>
[ViewModel(ToolTip = "TT_UserDefinedMeasures")]
public abstract class UserDefinedMeasuresViewModel(PortfolioViewModel parent) : PortfolioViewModelBase(parent);
