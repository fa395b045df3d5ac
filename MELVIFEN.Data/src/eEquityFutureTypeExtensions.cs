/*
 * Maps an equity future subtype to the deal type for the future itself or for an option on it.
 * Dividend, Volatility and every other subtype each map to their own pair of deal types, and
 * dividend futures have no option mapping.
 */
namespace MELVIFEN
{
    public static class eEquityFutureTypeExtensions
    {
        /// <summary>
        /// Any subtype other than Dividend or Volatility maps to Equity_Future.
        /// </summary>
        public static eDealType ToDealType(this eEquityFutureType type) => type switch
                                                                         {
                                                                             eEquityFutureType.Dividend   => eDealType.Dividend_Future,
                                                                             eEquityFutureType.Volatility => eDealType.Equity_Volatility_Future,
                                                                             _                            => eDealType.Equity_Future
                                                                         };

        /// <summary>
        /// Asking for the option type of a Dividend future throws InvalidOperationException, so
        /// callers must rule that case out first. The remaining subtypes follow the same split as
        /// ToDealType.
        /// </summary>
        public static eDealType ToOptionDealType(this eEquityFutureType type) => type switch
                                                                               {
                                                                                   eEquityFutureType.Dividend  
                                                                                       => throw new InvalidOperationException("Dividend Future Option doesn't exist"),
                                                                                   eEquityFutureType.Volatility => eDealType.Equity_Volatility_Future_Option,
                                                                                   _                            => eDealType.Equity_Future_Option
                                                                               };
    }
}
