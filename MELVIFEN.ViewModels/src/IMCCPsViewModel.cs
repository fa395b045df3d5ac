namespace MELVIFEN.ViewModels;

/// <summary>
/// The screen of the initial margin that clearing houses call, by their historical VaR, whose
/// results are the houses' margins. Its computation (the CCP engine, CCPHvaREngine) is out of the
/// build yet, so no such screen opens and its readers find none.
/// </summary>
public abstract class IMCCPsViewModel(PortfolioViewModel parent) : PortfolioViewModelNonLinearSingleSourceBased<IMhVaRResult>(parent);
