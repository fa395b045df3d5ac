namespace MELVIFEN
{
    /// <summary>
    /// defines where the reference value is taken from when selecting the provider (when we choose to take the value in the model)
    /// </summary>
    public enum eMarketOrModel
    {
        /// <summary>
        /// take the reference value from the market
        /// </summary>
        Market,
        /// <summary>
        /// take the reference value from the model, with optimisation for shifted lognormal model
        /// </summary>
        Model,
        /// <summary>
        /// take the difference
        /// </summary>
        ModelMinusMarket
    }
}
