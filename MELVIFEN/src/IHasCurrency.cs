namespace MELVIFEN;

/// <summary>
/// Something denominated in a currency.
/// </summary>
public interface IHasCurrency
{
    Currency Ccy { get; }
}
