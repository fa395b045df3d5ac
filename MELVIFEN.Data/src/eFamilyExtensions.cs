/*
 * Groups instrument families into legs, credit products and swaption-like options using fixed
 * member lists.
 */
namespace MELVIFEN
{
    public static class eFamilyExtensions
    {
        public static bool IsLeg(this eFamily family)
            => family is eFamily.PRODUCT_LEG or eFamily.PREMIUM_LEG or eFamily.SPREAD_LEG or eFamily.Payment
                or eFamily.Leg or eFamily.LegAlt or eFamily.LegOption or eFamily.Swap or eFamily.Xccy or eFamily.XCCS or eFamily.QuantoIR or eFamily.QuantoFXIR;

        public static bool IsCredit(this eFamily family)
            => family is eFamily.INTERNAL_CDS_PROTECTION or eFamily.CDS_PROTECTION or eFamily.INTERNAL_CDS_INDEX_PROTECTION or eFamily.CDS_INDEX_PROTECTION
                or eFamily.Credit or eFamily.CDS or eFamily.CDO or eFamily.CDX or eFamily.CSO or eFamily.TRANCHE or eFamily.Tranche or eFamily.CreditIndex or eFamily.CreditTranche;
        
        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, SWAPTION, BOND_OPTION and Swaption always
        /// match, while CDS_OPTION and CSO match only when includeCdsOption is true. CSO is also
        /// counted by IsCredit.
        /// </summary>
        public static bool IsSwaption(this eFamily family, bool includeCdsOption = false) 
            => family is eFamily.SWAPTION or eFamily.BOND_OPTION or eFamily.Swaption || family is eFamily.CDS_OPTION or eFamily.CSO && includeCdsOption;
    }
}
