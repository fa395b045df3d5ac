namespace MELVIFEN;

/// <summary>
/// What a payment can be made in: a currency or a crypto currency, with the calendar of its
/// settlements.
/// </summary>
public interface ICurrency : IHasCurrency
{
    string Name { get; }
    Calendar Calendar { get; }
    /// <summary>
    /// Business days from a trade to its start.
    /// </summary>
    Period StartGap { get; }
}
