namespace MELVIFEN.FIX42
{
    /// <summary>
    /// OrdType (tag 40). Digits 1 to 9 keep their value; letters A to I run from -100 to -108
    /// and PEGGED (P) is -115.
    /// </summary>
    public enum eOrdType : int
    {
        MARKET = 1,
        LIMIT = 2,
        STOP = 3,
        STOP_LIMIT = 4,
        MARKET_ON_CLOSE = 5,
        WITH_OR_WITHOUT = 6,
        LIMIT_OR_BETTER = 7,
        LIMIT_WITH_OR_WITHOUT = 8,
        ON_BASIS = 9,
        ON_CLOSE = -100,
        LIMIT_ON_CLOSE = -101,
        FOREX_MARKET = -102,
        PREVIOUSLY_QUOTED = -103,
        PREVIOUSLY_INDICATED = -104,
        FOREX_LIMIT = -105,
        FOREX_SWAP = -106,
        FOREX_PREVIOUSLY_QUOTED = -107,
        FUNARI = -108,
        PEGGED = -115,
    }
}
