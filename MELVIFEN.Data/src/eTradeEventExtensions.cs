namespace MELVIFEN;

public static class eTradeEventExtensions
{
    public static FrozenOrderedSet<eTradeEvent> NewOnly { get; } = FrozenOrderedSet.Create(eTradeEvent.New);

    /// <summary>Every event that can be booked on a live deal.</summary>
    public static FrozenOrderedSet<eTradeEvent> ActionableEvents { get; } = Enum<eTradeEvent>.Values;

    public static FrozenOrderedSet<eTradeEvent> ActionableEventsExceptNew { get; } = new(Enum<eTradeEvent>.GetValuesExcept(eTradeEvent.New));
}
