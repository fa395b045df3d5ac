namespace MELVIFEN.ViewModels;

/// <summary>
/// The XVA optimisation screen of a portfolio window. No view or caller sets out what it computes, so no such screen opens.
/// </summary>
[ViewModel(Category = eViewModelCategory.XVA, ToolTip = "TT_OptimiseXVA")]
public abstract class OptimiseXVAViewModel(PortfolioViewModel parent) : PortfolioViewModelBase(parent);
