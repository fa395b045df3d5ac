namespace MELVIFEN.ViewModels;

/// <summary>
/// A tool of the administration window that checks tickers, writing what it finds into its output.
/// </summary>
public abstract class CheckTickerViewModel(AdminViewModel parent) : AdminViewModelWithString(parent);
