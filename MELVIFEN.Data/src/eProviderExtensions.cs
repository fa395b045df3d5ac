/*
 * Fixed provider sets and per-provider capability flags, several built on IsBloomberg.
 */
namespace MELVIFEN
{
    public static class eProviderExtensions
    {
        /// <summary>
        /// Contains all providers except EODHistoricalData, while the FX and equity sets hold every
        /// provider.
        /// </summary>
        public static FrozenOrderedSet<eProvider> MainProviders { get; } = new FrozenOrderedSet<eProvider>(Enum<eProvider>.GetValuesExcept(eProvider.EODHistoricalData));
        public static FrozenOrderedSet<eProvider> FxProviders { get; } = Enum<eProvider>.Values;
        public static FrozenOrderedSet<eProvider> EquityProviders { get; } = Enum<eProvider>.Values;

        public static bool IsBloomberg(this eProvider provider) => provider == eProvider.Bloomberg || provider == eProvider.BloombergDL;
        /// <summary>
        /// Only the BloombergDL feed is treated as not real-time.
        /// </summary>
        public static bool IsRealTime(this eProvider provider) => provider != eProvider.BloombergDL;

        public static bool RequiresSource(this eProvider provider) => IsBloomberg(provider) || provider == eProvider.Refinitiv;
        public static bool RequiresMultiCast(this eProvider provider) => provider == eProvider.BloombergDL;

        /// <summary>
        /// Bloomberg feeds get "CMPN" as their source; every other provider gets an empty string.
        /// </summary>
        public static string GetDefaultSource(this eProvider provider) => IsBloomberg(provider) ? "CMPN" : string.Empty;

        public static bool SupportsHistory(this eProvider provider)
        {
            switch (provider)
            {
                case eProvider.Bloomberg:
                case eProvider.BloombergDL:
                case eProvider.EODHistoricalData:
                case eProvider.Exchange:
                    return true;

                default:
                    return false;
            }
        }

        public static bool SupportsBulkHistory(this eProvider provider)
        {
            return IsBloomberg(provider);
        }
    }
}
