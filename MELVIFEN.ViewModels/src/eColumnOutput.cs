namespace MELVIFEN.ViewModels;

/// <summary>
/// Describes the output type of an implied volatility smile: either by delta or by inverse
/// units of the asset.
/// </summary>
public enum eColumnOutput { Delta, RelativeStrike }
