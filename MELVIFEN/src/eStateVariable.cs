namespace MELVIFEN
{
    /// <summary>
    /// kind of state variable
    /// </summary>
    public enum eStateVariable
    {
        /// <summary>
        /// yield curve, nominal
        /// </summary>
        Rate,
        /// <summary>
        /// yield curve, nominal
        /// </summary>
        Rate_NF,
        /// <summary>
        /// fisher equation: real rate instead of nominal
        /// </summary>
        RealRate,
        /// <summary>
        /// carry curve
        /// </summary>
        ConvenienceYield,
        /// <summary>
        /// carry curve for non-funding
        /// </summary>
        ConvenienceYield_NF,
        /// <summary>
        /// currency forward, with the asset of one as benchmark only as discounting
        /// </summary>
        FX,
        /// <summary>
        /// consumer price index, for inflation indexed swaps
        /// </summary>
        CPI,
        /// <summary>
        /// equity
        /// </summary>
        Equity,
        /// <summary>
        /// numerical space for music terms asian options
        /// </summary>
        EquityBasket,
        /// <summary>
        /// commodity, numerical space
        /// </summary>
        Commodity,
        /// <summary>
        /// bitcoin as ethereum, numerical space
        /// </summary>
        Crypto,
        /// <summary>
        /// credit spread, survival only
        /// </summary>
        Credit,
        /// <summary>
        /// heston 1st dim
        /// </summary>
        HestonAssetRatio,
        /// <summary>
        /// heston 2nd dim
        /// </summary>
        HestonYield
    }

    /// <summary>
    /// Values don't line up with eStateVariable. Credit is 3 here but 11 there, and the Heston
    /// entries are 4 and 5 against 12 and 13, so a cast between the two enums mismatches members.
    /// </summary>
    public enum eStateVariableCategory
    {
        /// <summary>
        /// AssetRatio is 0, so an unset category reads as AssetRatio.
        /// </summary>
        AssetRatio,
        Yield,
        YieldNF,
        Credit,
        HestonAssetRatio,
        HestonYield
    }
}
