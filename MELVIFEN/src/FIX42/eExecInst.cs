namespace MELVIFEN.FIX42
{
    /// <summary>
    /// ExecInst (tag 18). Digits 0 to 9 keep their value; the letters from A (-100) to W (-122)
    /// have gaps (H, J, K, Q are not FIX 4.2 codes).
    /// </summary>
    public enum eExecInst : int
    {
        STAY_ON_OFFERSIDE = 0,
        NOT_HELD = 1,
        WORK = 2,
        GO_ALONG = 3,
        OVER_THE_DAY = 4,
        HELD = 5,
        PARTICIPATE_DONT_INITIATE = 6,
        STRICT_SCALE = 7,
        TRY_TO_SCALE = 8,
        STAY_ON_BIDSIDE = 9,
        NO_CROSS = -100,
        OK_TO_CROSS = -101,
        CALL_FIRST = -102,
        PERCENT_OF_VOLUME = -103,
        DO_NOT_INCREASE = -104,
        DO_NOT_REDUCE = -105,
        ALL_OR_NONE = -106,
        INSTITUTIONS_ONLY = -108,
        LAST_PEG = -111,
        MID_PRICE_PEG = -112,
        NON_NEGOTIABLE = -113,
        OPENING_PEG = -114,
        MARKET_PEG = -115,
        PRIMARY_PEG = -117,
        SUSPEND = -118,
        FIXED_PEG_TO_LOCAL_BEST_BID_OR_OFFER_AT_TIME_OF_ORDER = -119,
        CUSTOMER_DISPLAY_INSTRUCTION = -120,
        NETTING = -121,
        PEG_TO_VWAP = -122,
    }
}
