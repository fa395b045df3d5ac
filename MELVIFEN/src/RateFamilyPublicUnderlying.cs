namespace MELVIFEN;

/// <summary>
/// The rate families published for the public that are not rates to trade on: the ratings.
/// </summary>
public enum RateFamilyPublicUnderlying
{
    RATING
}
