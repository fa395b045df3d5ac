namespace MELVIFEN.ViewModels;

/// <summary>
/// An amount in a currency, shown read-only.
/// </summary>
public readonly record struct Amount(decimal Value, Currency Currency)
{
    public override string ToString() => $"{Value:N2} {Currency}";
}
