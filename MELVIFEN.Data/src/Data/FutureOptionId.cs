namespace MELVIFEN.Data;

/// <summary>
/// Identifies an option on a future, with the way its premium is paid.
/// </summary>
public sealed class FutureOptionId : SecurityId
{
    public ePremiumType PremiumType { get; set; }
}
