namespace MELVIFEN
{
    /// <summary>
    /// the compiler works like a generic compiler with keywords:
    /// regular expression = regex + list of keywords
    /// each keyword = # of args + how the compiler attaches the keyword to the regex, depending on the # of args + evaluation function
    /// </summary>
    public enum eKeyword
    {
        /// <summary>
        /// No values are given, so each keyword's number is its position from 0. Inserting or
        /// reordering members renumbers every later one and changes any stored or compared integer.
        /// </summary>
        Sum,
        Minimum,
        Maximum,

        DotProduct,
        Sort,
        SortDescending,
        MergeVectors,
        IndexOfMax,
        Expectation,

        Earliest,
        OIS,
        IBOR,
        CMS,
        Spread,

        Asset,
        AssetVariance,
        AssetVol,
        AssetGamma,
        AssetReturn,
        BondReturn,
        Dividend,
        FxSpread,
        InflationRate,
        CreditReference,
        Recovery,

        Barrier,
        Lookback,

        OneTouch,
        NoTouch,
        OneTouchPerformance,
        NoTouchPerformance,

        Pay,
        Receive,

        Survival,
        Premium,
        Protection,

        GetProperty,
        GetItem,
        Vector,
        ConstantVector,
        Length,

        RollDateIndex,
        FirstIndexAboveOrEqual,
        SpotDate,
        InvSpotDate,
        AddPeriod,
        SubtractPeriod,
        DayCount,
        Schedule,
        Amort,
        FVAStrike,

        I,
        Digital,
        PV,
        EXPOSURE,
        OUT_FUNCTION_DISCRETE,
        PERFORMANCE,
        PERFORMANCE_BASKET
    }

    /// <summary>
    /// impose a structure to args which are vector (date, string, payoff, etc)
    /// </summary>
    public enum eKeywordCategory
    {
        /// <summary>
        /// Date is 0, because no values are assigned, so an unset category reads as Date.
        /// </summary>
        Date,
        Vector,
        Underlying,
        Payoff
    }
}
