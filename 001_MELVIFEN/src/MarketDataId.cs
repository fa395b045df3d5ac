namespace MELVIFEN;

/// <summary>
/// Identifies a market data item by its type and name, written "Type:Name" (the name may itself
/// hold a ':'); Parse reads that text back. Two ids are equal when their type and name are.
/// </summary>
public sealed record MarketDataId(eMarketDataType Type, string Name)
{
    public static MarketDataId Parse(string text)
    {
        var separator = text.IndexOf(':');
        if (separator < 0)
            throw new FormatException($"'{text}' is not a market data id of the form Type:Name");

        return new MarketDataId(Enum<eMarketDataType>.Parse(text[..separator]), text[(separator + 1)..]);
    }

    public override string ToString() => $"{Type}:{Name}";
}
