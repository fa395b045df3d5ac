namespace MELVIFEN.ViewModels;

/// <summary>
/// The screen of an Eris swap future deal. No view or caller sets out its legs, so such deals open on the multi-leg deal screen (DealViewModel.Create).
/// </summary>
public abstract class ErisSwapFutureViewModel(MELVIFENDeal deal, MainViewModel parent) : DealViewModel(deal, parent);
