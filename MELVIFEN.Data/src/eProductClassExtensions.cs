/*
 * Sorts product classes into asset classes by building frozen sets once, when the type
 * initializes. Most sets come from substrings or prefixes of the enum member names, and interest
 * rates take whatever is left. The same sets feed the single-product and collection forms of
 * GetAssetClass. Separate predicates flag barrier, future, optional and exotic products from
 * explicit member lists.
 */
using System.Collections.Frozen;

namespace MELVIFEN
{
    public static class eProductClassExtensions
    {
        #region Embeded Sets

        /// <summary>
        /// Filled only by the static constructor and read-only afterwards; each set holds the
        /// products of one asset class.
        /// </summary>
        private static readonly FrozenSet<eProductClass> _inflationProducts;
        private static readonly FrozenSet<eProductClass> _irProducts;
        private static readonly FrozenSet<eProductClass> _crProducts;
        private static readonly FrozenSet<eProductClass> _eqProducts;
        private static readonly FrozenSet<eProductClass> _coProducts;
        private static readonly FrozenSet<eProductClass> _ccProducts;

        static eProductClassExtensions()
        {
            var values = Enum<eProductClass>.Values;
            // FX membership is local, used only to exclude FX products from the rates remainder,
            // because GetAssetClass treats FX as the fallback. The match ignores case, so
            // "Fx_Future" is included.
            var fxProducts = values.Where(e => e.ToString().Contains("FX", StringComparison.OrdinalIgnoreCase) ||
                e == eProductClass.NDF || e == eProductClass.NDO || e == eProductClass.Cash_Account).ToFrozenSet();

            _crProducts = FrozenSet.Create(
                eProductClass.CDS, eProductClass.CDS_Index, eProductClass.Recovery_Swap, 
                eProductClass.Single_Tranche, eProductClass.Default_Basket, eProductClass.Default_Swaption);
            // This match is case-sensitive, unlike the other name tests.
            _inflationProducts = values.Where(e => e.ToString().Contains("Inflation")).ToFrozenSet();
            // A case-insensitive "EQ" prefix covers every "Equity_" member, so those join the
            // equity set without being listed.
            _eqProducts = values.Where(e => e.ToString().StartsWith("EQ", StringComparison.OrdinalIgnoreCase) || 
                e.ToString().StartsWith("Dividend", StringComparison.OrdinalIgnoreCase) || 
                e == eProductClass.Convertible_Bond).ToFrozenSet();
            _coProducts = values.Where(e => e.ToString().Contains("COMMODITY", StringComparison.OrdinalIgnoreCase)).ToFrozenSet();
            _ccProducts = values.Where(e => e.ToString().Contains("CRYPTO", StringComparison.OrdinalIgnoreCase)).ToFrozenSet();
            // Rates are the remainder, so any enum member matching no pattern or list becomes IR,
            // Unknown included.
            _irProducts = values.Except(fxProducts).Except(_inflationProducts).Except(_crProducts).Except(_eqProducts).Except(_coProducts).Except(_ccProducts).ToFrozenSet();
        }

        #endregion

        /// <summary>
        /// Unknown is handled first because it sits in the rates remainder and would otherwise map
        /// to IR. The later checks run in a fixed order, so a product found in more than one set
        /// takes the first match. Inflation products also report as IR.
        /// </summary>
        public static eAssetClass GetAssetClass(this eProductClass product)
        {
            if (product == eProductClass.Unknown)
                return eAssetClass.Unknown;

            if (_irProducts.Contains(product) || _inflationProducts.Contains(product))
                return eAssetClass.IR;

            if (_crProducts.Contains(product))
                return eAssetClass.CR;

            if (_eqProducts.Contains(product))
                return eAssetClass.EQ;

            if (_coProducts.Contains(product))
                return eAssetClass.CO;

            if (_ccProducts.Contains(product))
                return eAssetClass.CC;

            // Reached only by products in none of the sets above, which are the FX products left
            // out of the rates remainder.
            return eAssetClass.FX;
        }

        public static bool IsBarrierOption(this eProductClass product)
        {
            return product is eProductClass.FX_Barrier_Option or eProductClass.Equity_Barrier_Option or eProductClass.Commodity_Barrier_Option or
                eProductClass.Crypto_Barrier_Option;
        }

        /// <summary>
        /// When includeEris is false, Eris_Swap_Future is left out and every other listed future or
        /// future option still counts.
        /// </summary>
        public static bool IsFutureOrFutureOption(this eProductClass product, bool includeEris = true)
        {
            return product is eProductClass.Short_Future or eProductClass.Bond_Future or eProductClass.Deliverable_Swap_Future or eProductClass.Short_Future_Option or eProductClass.Bond_Future_Option or eProductClass.Fx_Future or eProductClass.Fx_Future_Option or
                eProductClass.Equity_Future or eProductClass.Equity_Future_Option or eProductClass.Equity_Volatility_Future_Option or eProductClass.Commodity_Future or eProductClass.Commodity_Future_Option or eProductClass.Dividend_Future or eProductClass.Crypto_Future or eProductClass.Crypto_Future_Option ||
                (includeEris && product is eProductClass.Eris_Swap_Future);
        }
        
        /// <summary>
        /// Every exotic product also counts as optional through the final IsExotic call;
        /// Bond_Option, for example, is optional only because of it.
        /// </summary>
        public static bool IsOptional(this eProductClass product)
        {
            return product is eProductClass.FX_Option or eProductClass.FX_Variance_Swap or eProductClass.FX_Volatility_Swap or eProductClass.FX_Gamma_Swap or eProductClass.NDO or     // FX
                eProductClass.Short_Future_Option or eProductClass.Bond_Future_Option or eProductClass.Fx_Future_Option or                                                           // RATES FUTURE OPTIONS
                eProductClass.Cap_Floor or eProductClass.CMS_Option or eProductClass.CMS_Spread_Option or eProductClass.Swaption or                                                  // INTERESTS RATES
                eProductClass.Inflation_ZC_Option or eProductClass.Inflation_YOY_Option or eProductClass.Inflation_LPI or eProductClass.Inflation_Livret_A or                           // INFLATION
                eProductClass.Default_Swaption or                                                                                                                                     // CREDITS
                eProductClass.Equity_Future_Option or eProductClass.Equity_Volatility_Future_Option or eProductClass.Equity_Option or eProductClass.Equity_Listed_Option or eProductClass.Equity_Variance_Swap or eProductClass.Equity_Volatility_Swap or eProductClass.Equity_Gamma_Swap or  // EQUITIES
                eProductClass.Commodity_Future_Option or eProductClass.Commodity_Option or eProductClass.Commodity_Swaption or eProductClass.Commodity_Variance_Swap or eProductClass.Commodity_Volatility_Swap or eProductClass.Commodity_Gamma_Swap ||    // COMMODITIES
                IsExotic(product);
        }

        public static bool IsExotic(this eProductClass product)
        {
            return product is eProductClass.FX_Barrier_Option or eProductClass.FX_Spread_Option or eProductClass.FX_Window_Forward or eProductClass.FX_BestOf or eProductClass.FX_WorstOf or                                       // FX
                eProductClass.Bond_Option or                                                                                                                                                                                // RATES
                eProductClass.Single_Tranche or eProductClass.Default_Basket or                                                                                                                                               // CREDITS
                eProductClass.Callable or eProductClass.AutoCallable or eProductClass.Commodity_AutoCallable or eProductClass.Crypto_AutoCallable or eProductClass.Equity_AutoCallable or eProductClass.Fx_AutoCallable or eProductClass.Commodity_Phoenix or eProductClass.Crypto_Phoenix or eProductClass.Equity_Phoenix or eProductClass.Fx_Phoenix or      // AUTOCALLABLE
                eProductClass.Equity_Barrier_Option or eProductClass.Equity_BestOf or eProductClass.Equity_WorstOf or                                                                                                         // EQUITIES
                eProductClass.Commodity_Barrier_Option or eProductClass.Commodity_Swing ||                                                                                                                                    // COMMODITIES
                eProductClass.Convertible_Bond == product;
        }

        /// <summary>
        /// Groups products by asset class and keeps the member with the largest underlying enum
        /// value in each group. A result equal to Unknown is then dropped. Empty input gives an
        /// empty sequence.
        /// </summary>
        public static IEnumerable<eProductClass> GetMaxima(IEnumerable<eProductClass> product)
        {
            return product.GroupBy(p => p.GetAssetClass()).Select(g => g.Max()).Where(p => p != eProductClass.Unknown);
        }

        /// <summary>
        /// Known asset classes are collected without duplicates. For example, {CDS, Swaption} gives
        /// CR and IR, so the result is Hybrid. Empty input or input that is all Unknown gives
        /// Unknown.
        /// </summary>
        public static eAssetClass GetAssetClass(IEnumerable<eProductClass> product)
        {
            var assetClass = product.Select(p => p.GetAssetClass()).Distinct().Where(e => e != eAssetClass.Unknown).ToArray();

            if (assetClass.Length > 1)
                return eAssetClass.Hybrid;

            else if (assetClass.Length == 1)
                return assetClass[0];

            return eAssetClass.Unknown;
        }
    }
}
