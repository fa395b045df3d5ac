/*
 * Classifies deal types and answers inheritance questions over a hierarchy that is built once from
 * eDealTypeAttribute. The static constructor reads each member's Parent by reflection and follows
 * the parent links to fill an ancestor set for each type. It then applies hand-coded additions and
 * removals, inverts the result into descendant sets, and caches each type's asset class and
 * complexity. All of these arrays are indexed by the enum's integer value, so
 * IsDerivedFromOrEqual, GetEligibleTypes, GetAssetClass and GetComplexity are array lookups. The
 * other predicates test fixed member lists or compare complexity.
 */
using System.Collections.Frozen;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace MELVIFEN
{
    public static class eDealTypeExtensions
    {
        // relationship deal type attribute
        public static eDealType? ParentAttr(eDealType source)
        {
            // GetField looks the member up by name, so source must be a named eDealType member;
            // otherwise GetField returns null and the ! dereference throws.
            var attrs              = (eDealTypeAttribute[])typeof(eDealType).GetField(source.ToString())!.GetCustomAttributes<eDealTypeAttribute>(false);
            // Only the first attribute is used, and a member without one has no parent, so the
            // method returns null.
            var eDealTypeAttribute = attrs.Length > 0 ? attrs[0] : null;
            return eDealTypeAttribute?.Parent;
        }

        // All Ancestors relationship dictionary
        static readonly HashSet<eDealType>[] _ancestors = new HashSet<eDealType>[1 + Enum.GetValues(typeof(eDealType)).Cast<eDealType>().Max(e => (int)e)];

        // All Descendants relationship dictionary
        static readonly HashSet<eDealType>[] _descendants;

        // AssetClasses array
        static readonly eAssetClass[] _assetClasses;

        // Deal complexities array
        static readonly eDealComplexity[] _dealComplexities;

        /// <summary>
        /// The parents map leaves out members with no parent and members whose parent is
        /// Free_Format. Free_Format therefore never enters an ancestor set, and a walk up the chain
        /// stops at any type whose parent is Free_Format.
        /// </summary>
        static eDealTypeExtensions()
        {
            // Parent-Child relationship dictionary
            Dictionary<eDealType, eDealType> parents
                = Enum.GetValues(typeof(eDealType)).Cast<eDealType>()
                      .Select(e => new
                                   {
                                       Type   = e,
                                       Parent = ParentAttr(e)
                                   })
                      .Where(pair => pair.Parent is not null and not eDealType.Free_Format)
                      .ToDictionary(pair => pair.Type, pair => pair.Parent!.Value);

            // Ancestors
            for (int i = 0; i < _ancestors.Length; i++)
                _ancestors[i] = [];

            // Each type's whole chain is collected. For example, with parents A→B and B→C,
            // _ancestors[A] ends up as {B, C}.
            foreach (var kvp in parents)
            {
                int       eDealTypeAsInt = (int)kvp.Key;
                eDealType parent         = kvp.Value;
                _ancestors[eDealTypeAsInt].Add(parent);
                // The walk ends when a parent is not a key in the map, so the Parent attributes
                // must not form a cycle, or this loop never terminates.
                while (parents.ContainsKey(parent))
                {
                    parent = parents[parent];
                    _ancestors[eDealTypeAsInt].Add(parent);
                }
            }

            // Insert Cash_Account for many instruments
            _ancestors[(int)eDealType.Swap_Forward_Cross_Currency].Add(eDealType.Cash_Account);
            // These additions, like the Script removals below, run before the descendant pass, so
            // the inverted sets reflect them and Cash_Account lists these types as descendants.
            _ancestors[(int)eDealType.Swap_Fx_Cross_Currency].Add(eDealType.Cash_Account);
            _ancestors[(int)eDealType.Swap_Cross_Currency].Add(eDealType.Cash_Account);
            _ancestors[(int)eDealType.FRA].Add(eDealType.Cash_Account);

            // Remove Script for many instruments
            foreach (var deal in new[] { eDealType.Default_Swaption, eDealType.Default_Basket, eDealType.Single_Tranche, eDealType.CDS_Index_Tranche, eDealType.Bond_Option })
            {
                // Because the removal happens before descendants are built, these five types also
                // never appear among Script's descendants.
                _ancestors[(int)deal].Remove(eDealType.Script);
            }

            // Descendants
            _descendants = new HashSet<eDealType>[_ancestors.Length];
            // The descendants array has the same length as the ancestors array, so every index
            // produced by casting an ancestor is valid.
            for (int i = 0; i < _descendants.Length; i++)
                _descendants[i] = [];

            for (int i = 0; i < _ancestors.Length; i++)
            {
                // Indices with no defined enum member still get cast, but their ancestor sets are
                // empty, so they add nothing.
                eDealType source = (eDealType)i;
                foreach (eDealType destination in _ancestors[i])
                {
                    // Inverts the relation: if A lists C as an ancestor, then C's descendant set
                    // gains A.
                    _descendants[(int)destination].Add(source);
                }
            }

            // specific case partial early termination as mandatory option
            _ancestors[(int)eDealType.Partial_Early_Termination].Add(eDealType.Callable);
            // Added after descendants were built, so the reverse link from Callable to
            // Partial_Early_Termination is added here as well.
            _descendants[(int)eDealType.Callable].Add(eDealType.Partial_Early_Termination);

            // Indices with no defined member keep the default enum value in both arrays.
            _assetClasses    = new eAssetClass[_ancestors.Length];
            _dealComplexities = new eDealComplexity[_ancestors.Length];
            foreach (eDealType type in Enum.GetValues(typeof(eDealType)).Cast<eDealType>())
            {
                var attrs                = (eDealTypeAttribute[])typeof(eDealType).GetField(type.ToString())!.GetCustomAttributes<eDealTypeAttribute>(false);
                var eDealTypeAttribute   = attrs.Length > 0 ? attrs[0] : null;
                // A member without the attribute is treated as asset class Unknown and complexity
                // Linear.
                _assetClasses[(int)type] = eDealTypeAttribute?.AssetClass ?? eAssetClass.Unknown;
                _dealComplexities[(int)type] = eDealTypeAttribute?.Complexity ?? eDealComplexity.Linear;
            }
        }

        /// <summary>
        /// Counts as a security if it is one of the four listed types or any future or future
        /// option, with Eris_Swap_Future included through IsFuture's default argument.
        /// </summary>
        public static bool IsSecurity(this eDealType type)
            => type is eDealType.Bond 
                or eDealType.CDS_Index 
                or eDealType.CDS_Index_Tranche 
                or eDealType.Equity_Listed_Option 
                || IsFutureOrFutureOption(type);

        public static bool IsSecuritisation(this eDealType type)
            => type is eDealType.CDO_Tranche 
                    or eDealType.CDO_Tranche_Callable
                    or eDealType.Default_Basket;

        /// <summary>
        /// includeEris affects only the future check, because no future option type depends on it.
        /// </summary>
        public static bool IsFutureOrFutureOption(this eDealType type, bool includeEris = true)
            => IsFuture(type, includeEris) || IsFutureOption(type);

        public static bool IsFuture(this eDealType type, bool includeEris = true)
            => type switch
               {
                   eDealType.Bond_Future or 
                       eDealType.Short_Future or 
                       eDealType.Deliverable_Swap_Future or 
                       eDealType.Fx_Future or 
                       eDealType.Equity_Future or 
                       eDealType.Dividend_Future or 
                       eDealType.Equity_Volatility_Future or 
                       eDealType.Commodity_Future or
                       eDealType.Crypto_Future
                       => true,
                   eDealType.Eris_Swap_Future => includeEris,
                   _ => false
               };

        public static bool IsFutureOption(this eDealType type)
            => type switch
               {
                   eDealType.Bond_Future_Option or 
                       eDealType.Short_Future_Option or 
                       eDealType.Fx_Future_Option or 
                       eDealType.Equity_Future_Option or 
                       eDealType.Equity_Volatility_Future_Option or 
                       eDealType.Commodity_Future_Option or
                       eDealType.Crypto_Future_Option
                       => true,
                   _ => false
               };

        public static bool IsMultiLegOrExotic(this eDealType type)
            => type == eDealType.Multi_Leg || IsExotic(type);

        /// <summary>
        /// A type counts as derived from itself. Otherwise the check uses the precomputed ancestor
        /// set, including the manual Cash_Account and Callable links and excluding the removed
        /// Script links.
        /// </summary>
        public static bool IsDerivedFromOrEqual(this eDealType type, eDealType baseType)
            => type == baseType || _ancestors[(int)type].Contains(baseType);

        public static bool IsExotic(this eDealType type)
            => type.GetComplexity() == eDealComplexity.Exotic;

        public static bool IsAutoCallable(this eDealType type)
            => type is eDealType.Snowball or
                    eDealType.Snowball_Callable or
                    eDealType.Memory_Snowball or
                    eDealType.Memory_Snowball_Callable or
                    eDealType.Phoenix;


        /// <summary>
        /// Compares by the enum's declared order, so every complexity at or above Option counts as
        /// an option.
        /// </summary>
        public static bool IsOption(this eDealType type)
            => type.GetComplexity() >= eDealComplexity.Option;

        /// <summary>
        /// Returns false for Partial_Early_Termination and the listed equity and commodity
        /// single-underlying types, and true for every other member.
        /// </summary>
        public static bool IsIndex(this eDealType type)
            => type switch
               {
                   eDealType.Partial_Early_Termination => false,
                   eDealType.Equity_Outright or 
                       eDealType.Equity_Option or 
                       eDealType.Equity_Performance_Option or 
                       eDealType.Equity_Variance_Swap or 
                       eDealType.Equity_FVA or 
                       eDealType.Commodity_Outright or 
                       eDealType.Commodity_Swaption or 
                       eDealType.Commodity_Option or 
                       eDealType.Commodity_Performance_Option or 
                       eDealType.Commodity_Variance_Swap or 
                       eDealType.Commodity_FVA => false,
                   _ => true
               };

        public static bool IsLoan(this eDealType type)
            => type is eDealType.Loan_Equity_Swap or eDealType.Equity_OTM_Loan;

        public static bool IsVarianceSwap(this eDealType type)
            => type is eDealType.Fx_Variance_Swap or eDealType.Equity_Variance_Swap or eDealType.Commodity_Variance_Swap or eDealType.Crypto_Variance_Swap;

        public static bool IsFVA(this eDealType type)
            => type is eDealType.Fx_FVA or eDealType.Equity_FVA or eDealType.Commodity_FVA or eDealType.Crypto_FVA;

        public static bool IsCorrelationSwap(this eDealType type)
            => type is eDealType.Fx_Correlation_Swap;

        public static bool IsBestOf(this eDealType type)
            => type is eDealType.Fx_BestOf or eDealType.Equity_BestOf;

        public static bool IsPerformance(this eDealType type)
            => type is eDealType.Fx_Performance_Option or eDealType.Equity_Performance_Option or eDealType.Commodity_Performance_Option or eDealType.Crypto_Performance_Option;

        /// <summary>
        /// Builds a new list on each call, with the ancestors first and then the descendants; the
        /// type itself is not added.
        /// </summary>
        public static List<eDealType> GetEligibleTypes(this eDealType type)
            => _ancestors[(int)type].Concat(_descendants[(int)type]).ToList();

        /// <summary>
        /// Returns the cached set itself, not a copy.
        /// </summary>
        public static IEnumerable<eDealType> GetDescendants(this eDealType type)
            => _descendants[(int)type];

        /// <summary>
        /// Runs the same checks as the overload below and discards the error message.
        /// </summary>
        public static bool IsAuthorized(this eDealType type, FrozenSet<eAssetClass>? assetClasses, eDealComplexity maxDealComplexity)
            => type.IsAuthorized(assetClasses, maxDealComplexity, out _);

        public static bool IsAuthorized(this eDealType type, FrozenSet<eAssetClass>? assetClasses, eDealComplexity maxDealComplexity,
                                        [NotNullWhen(false)] out string? errorMessage)
        {
            eAssetClass assetClass    = type.GetAssetClass();
            eDealComplexity complexity = type.GetComplexity();
            // A null assetClasses means no asset-class restriction. The asset class is checked
            // first, so when both checks fail the message names the asset class.
            if (assetClasses is not null && !assetClasses.Contains(assetClass))
            {
                errorMessage = $"Asset class {assetClass} is not authorized. Corresponding deal will not be created";
                return false;
            }
            // Relies on eDealComplexity's declared order, so any complexity ranked above the
            // allowed maximum is rejected.
            if (complexity > maxDealComplexity)
            {
                errorMessage = $"Deal complexity {complexity} is not authorized. Corresponding deal will not be created";
                return false;
            }
            errorMessage = null;
            return true;
        }

        /// <summary>
        /// Indexed by the integer value, so a value beyond the largest defined member is out of the
        /// array's range.
        /// </summary>
        public static eAssetClass GetAssetClass(this eDealType source) => _assetClasses[(int)source];

        public static eDealComplexity GetComplexity(this eDealType source) => _dealComplexities[(int)source];
    }
}
