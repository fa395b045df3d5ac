namespace MELVIFEN.ViewModels;

/// <summary>
/// The screen of the CVA of netting sets under the internal model method (IMM). Its engine is not in the program, so no such screen opens.
/// </summary>
[ViewModel(Category = eViewModelCategory.XVA, ToolTip = "TT_CVAIMMViewModel")]
public abstract class CVAIMMViewModel(PortfolioViewModel parent) : PortfolioViewModelBase(parent);
