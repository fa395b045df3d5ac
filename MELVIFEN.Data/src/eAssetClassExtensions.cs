namespace MELVIFEN
{
    /// <summary>
    /// The names of asset classes.
    /// </summary>
    public static class eAssetClassExtensions
    {
        /// <summary>
        /// The asset class's name as the first word of a deal's taxonomy ("InterestRate" of "InterestRate:Future").
        /// </summary>
        public static string LongName(this eAssetClass assetClass) => assetClass switch
        {
            eAssetClass.IR => "InterestRate",
            eAssetClass.FX => "ForeignExchange",
            eAssetClass.CR => "Credit",
            eAssetClass.EQ => "Equity",
            eAssetClass.CO or eAssetClass.Energy => "Commodity",
            eAssetClass.CC or eAssetClass.Crypto => "CryptoCurrency",
            _ => assetClass.ToString(),
        };
    }
}
