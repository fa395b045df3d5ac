/*
 * Reads scope and format metadata for results and decides which results fit a given scope.
 */
namespace MELVIFEN
{
    public static class eResultExtensions
    {
        /// <summary>
        /// Scopes are cached in Values order, and GetScope indexes the cache by integer value. This
        /// requires eResult values to run 0, 1, 2, and so on, in that same order.
        /// </summary>
        private static readonly eScope[] _scope = Enum<eResult>.Values.Select(r => r.ScopeAttr()).ToArray();

        /// <summary>
        /// Results scoped "_" are relevant to legs and deals but not to flows. Any other requested
        /// scope accepts every result.
        /// </summary>
        public static bool IsRelevant(this eResult result, eScope scope)
        {
            var resultScope = result.GetScope();
            switch (scope)
            {
                case eScope.Flow:
                    return resultScope == eScope.Flow;

                case eScope.Leg:
                    return resultScope == eScope._ || resultScope == eScope.Leg;

                case eScope.Deal:
                    return resultScope == eScope._ || resultScope == eScope.Deal;

                default:
                    return true;
            }
        }
        public static eScope GetScope(this eResult result) => _scope[(int)result];

        public static eFormat GetFormat(this eResult? result) => result is { } r ? r.FormatAttr() : eFormat.None;

        public static bool IsXVA(this eResult result) => result is
            eResult.CVA or eResult.FVA or eResult.KVA or eResult.EPFE or eResult.FairValue or eResult.ExpectedPositiveExposure or eResult.ExpectedNegativeExposure;

        /// <summary>
        /// True for every result except the listed balance, present-value and cash-flow results.
        /// </summary>
        public static bool IsExtensive(this eResult result) => result is not (eResult.SNAP or eResult.Present or eResult.PresentValue or eResult.OldPresentValue or 
            eResult.Cash_Ending_Balance or eResult.Ending or eResult.Cash_Beginning_Balance or eResult.Beginning or eResult.Bop or eResult.Cash_Flow or eResult.Cashflow or eResult.Cash_Remaining_Balance or eResult.Remaining);
    }
}
