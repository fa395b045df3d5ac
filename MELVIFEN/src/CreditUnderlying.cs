namespace MELVIFEN;

/// <summary>
/// A credit name at a seniority, with the restructuring clause (fixing reference) of its CDS: the
/// key of its credit curve.
/// </summary>
[Immutable]
public sealed class CreditUnderlying(string name, eSeniority seniority, string fixingRef)
{
    public string Name { get; } = name;
    public eSeniority Seniority { get; } = seniority;
    public string FixingRef { get; } = fixingRef;

    /// <summary>
    /// Its credit curve in the market.
    /// </summary>
    public CreditCurve GetCreditCurve(Market market, PricingParams pricingParams) => market.GetCreditCurve(market.GetCreditCurveName(Name, Seniority, true));

    public override string ToString() => $"{Name} {Seniority} {FixingRef}";
}
