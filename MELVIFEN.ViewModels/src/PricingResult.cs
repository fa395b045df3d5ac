namespace MELVIFEN.ViewModels;

/// <summary>
/// The results of one leg of a deal, as a deal screen's results grid shows them: each named after its eResult, whose
/// format and title the grid's columns take (Program.Results_AutoGenerateColumns).
/// </summary>
public sealed record PricingResult(double Price, string ResCCY, double? Underlying);
