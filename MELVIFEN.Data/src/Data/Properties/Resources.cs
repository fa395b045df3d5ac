/*
 * Exposes localized text as static string properties, each of which calls
 * ResourceManager.GetString with one fixed key and resourceCulture every time it is read. Nothing
 * is cached in this code, so the string a caller gets depends on the culture and resource entries
 * in effect at the moment of the read. The key is a string literal separate from the property
 * name, so renaming a property leaves its lookup unchanged, while editing a literal changes which
 * entry is read. Weight__ is the single property here whose key differs from its name. Many keys
 * differ from each other only by a TT_ prefix, a trailing underscore, letter case or an underscore
 * separator, and each of those is a separate entry.
 */
namespace MELVIFEN.Data.Properties {
    
    
    public partial class Resources {

        /// <summary>
        /// TT_UserDefinedMeasures and UserDefinedMeasures further down pass different literals, so
        /// they read two entries; editing the text behind one leaves the other as it was.
        /// </summary>
        public static string TT_UserDefinedMeasures {
            get {
                return ResourceManager.GetString("TT_UserDefinedMeasures", resourceCulture);
            }
        }

        /// <summary>
        /// Pairs with UseRegulatoryMPOR lower in the class. The TT_ prefix makes this a distinct
        /// key, so each property resolves only if its own entry exists.
        /// </summary>
        public static string TT_UseRegulatoryMPOR {
            get {
                return ResourceManager.GetString("TT_UseRegulatoryMPOR", resourceCulture);
            }
        }

        /// <summary>
        /// The lookup runs again on each read, so if resourceCulture changes between two reads of
        /// this property, the two reads can return different text.
        /// </summary>
        public static string TT_UseRiskExplainedPnLs {
            get {
                return ResourceManager.GetString("TT_UseRiskExplainedPnLs", resourceCulture);
            }
        }

        /// <summary>
        /// UseScenarios further down is the untagged counterpart; both getters are independent
        /// lookups with no shared value between them.
        /// </summary>
        public static string TT_UseScenarios {
            get {
                return ResourceManager.GetString("TT_UseScenarios", resourceCulture);
            }
        }

        /// <summary>
        /// The getter returns whatever GetString yields for this key; the code adds no fallback
        /// text or default of its own.
        /// </summary>
        public static string TT_UseShift {
            get {
                return ResourceManager.GetString("TT_UseShift", resourceCulture);
            }
        }

        public static string TT_USGS {
            get {
                return ResourceManager.GetString("TT_USGS", resourceCulture);
            }
        }

        public static string TT_USNY {
            get {
                return ResourceManager.GetString("TT_USNY", resourceCulture);
            }
        }

        public static string TT_UYO {
            get {
                return ResourceManager.GetString("TT_UYO", resourceCulture);
            }
        }

        public static string TT_UYU {
            get {
                return ResourceManager.GetString("TT_UYU", resourceCulture);
            }
        }

        /// <summary>
        /// ValidateParties further down is a separate key, and neither getter falls back to the
        /// other when one entry is absent.
        /// </summary>
        public static string TT_ValidateParties {
            get {
                return ResourceManager.GetString("TT_ValidateParties", resourceCulture);
            }
        }

        public static string TT_ValueCcy {
            get {
                return ResourceManager.GetString("TT_ValueCcy", resourceCulture);
            }
        }

        public static string TT_ValueOnDefault {
            get {
                return ResourceManager.GetString("TT_ValueOnDefault", resourceCulture);
            }
        }

        /// <summary>
        /// VannaVolga further down is its own key, not built from this entry and TT_Volga;
        /// GetString receives the whole literal and no key is assembled from parts.
        /// </summary>
        public static string TT_Vanna {
            get {
                return ResourceManager.GetString("TT_Vanna", resourceCulture);
            }
        }

        public static string TT_VaRCapital {
            get {
                return ResourceManager.GetString("TT_VaRCapital", resourceCulture);
            }
        }

        /// <summary>
        /// VaRConfidenceLevel further down reads a separate entry, and VaRConfidenceRatio is a
        /// third key; none of the three shares text with the others through this code.
        /// </summary>
        public static string TT_VaRConfidenceLevel {
            get {
                return ResourceManager.GetString("TT_VaRConfidenceLevel", resourceCulture);
            }
        }

        public static string TT_VaRRiskFactors {
            get {
                return ResourceManager.GetString("TT_VaRRiskFactors", resourceCulture);
            }
        }

        public static string TT_VaRScenarioType {
            get {
                return ResourceManager.GetString("TT_VaRScenarioType", resourceCulture);
            }
        }

        /// <summary>
        /// Counterpart of VaRType further down; the literals differ only by the TT_ prefix, so each
        /// needs its own resource entry.
        /// </summary>
        public static string TT_VaRType {
            get {
                return ResourceManager.GetString("TT_VaRType", resourceCulture);
            }
        }

        public static string TT_VaRVol {
            get {
                return ResourceManager.GetString("TT_VaRVol", resourceCulture);
            }
        }

        /// <summary>
        /// Same relation as the other TT_ pairs: VegaEquivalent further down is read with a
        /// different key.
        /// </summary>
        public static string TT_VegaEquivalent {
            get {
                return ResourceManager.GetString("TT_VegaEquivalent", resourceCulture);
            }
        }

        /// <summary>
        /// The untagged counterpart is spelled Vega_Percent, with an underscore, so a search for
        /// VegaPercent alone finds only this property; the two are separate entries.
        /// </summary>
        public static string TT_VegaPercent {
            get {
                return ResourceManager.GetString("TT_VegaPercent", resourceCulture);
            }
        }

        /// <summary>
        /// Versioned further down is the untagged key, and TT_VersionedDealFilter below is another
        /// key whose name only begins the same way.
        /// </summary>
        public static string TT_Versioned {
            get {
                return ResourceManager.GetString("TT_Versioned", resourceCulture);
            }
        }

        public static string TT_VersionedDealFilter {
            get {
                return ResourceManager.GetString("TT_VersionedDealFilter", resourceCulture);
            }
        }

        /// <summary>
        /// ViewDefaults and ViewDefinitionHistory further down are different keys; none of them is
        /// read through this property.
        /// </summary>
        public static string TT_ViewDefinitionDefaults {
            get {
                return ResourceManager.GetString("TT_ViewDefinitionDefaults", resourceCulture);
            }
        }

        /// <summary>
        /// ViewFpML further down passes the literal without the prefix, so the two properties
        /// resolve independently.
        /// </summary>
        public static string TT_ViewFpML {
            get {
                return ResourceManager.GetString("TT_ViewFpML", resourceCulture);
            }
        }

        public static string TT_ViewMarketData {
            get {
                return ResourceManager.GetString("TT_ViewMarketData", resourceCulture);
            }
        }

        public static string TT_ViewScenarioDifferences {
            get {
                return ResourceManager.GetString("TT_ViewScenarioDifferences", resourceCulture);
            }
        }

        /// <summary>
        /// The same long name appears later without the TT_ prefix; keep both literals spelled
        /// alike if the pair is meant to stay matched, since nothing here links them.
        /// </summary>
        public static string TT_ViewSingleDateDetailedRiskExplained {
            get {
                return ResourceManager.GetString("TT_ViewSingleDateDetailedRiskExplained", resourceCulture);
            }
        }

        /// <summary>
        /// Differs from TT_Vol_sqrt_T_ just below only by the trailing underscore; the two literals
        /// name two entries, so change the one whose property callers actually read.
        /// </summary>
        public static string TT_Vol_sqrt_T {
            get {
                return ResourceManager.GetString("TT_Vol_sqrt_T", resourceCulture);
            }
        }

        /// <summary>
        /// The trailing underscore is part of the key; dropping it from the literal would make this
        /// getter read the same entry as TT_Vol_sqrt_T.
        /// </summary>
        public static string TT_Vol_sqrt_T_ {
            get {
                return ResourceManager.GetString("TT_Vol_sqrt_T_", resourceCulture);
            }
        }

        /// <summary>
        /// TT_VolGrid and VolatilityGrid further down are two more keys with similar names; each
        /// property reads only its own literal.
        /// </summary>
        public static string TT_VolatilityGridViewModel {
            get {
                return ResourceManager.GetString("TT_VolatilityGridViewModel", resourceCulture);
            }
        }

        public static string TT_VolatilityInput {
            get {
                return ResourceManager.GetString("TT_VolatilityInput", resourceCulture);
            }
        }

        /// <summary>
        /// VolCapFloorContrib further down is a shorter, separate key, and
        /// TT_VolCapFloorManualContribViewModel just below adds Manual; the three are not derived
        /// from one another.
        /// </summary>
        public static string TT_VolCapFloorContribViewModel {
            get {
                return ResourceManager.GetString("TT_VolCapFloorContribViewModel", resourceCulture);
            }
        }

        public static string TT_VolCapFloorManualContribViewModel {
            get {
                return ResourceManager.GetString("TT_VolCapFloorManualContribViewModel", resourceCulture);
            }
        }

        public static string TT_VolContribViewModel {
            get {
                return ResourceManager.GetString("TT_VolContribViewModel", resourceCulture);
            }
        }

        /// <summary>
        /// Distinct from TT_Vanna above and from the combined VannaVolga key further down.
        /// </summary>
        public static string TT_Volga {
            get {
                return ResourceManager.GetString("TT_Volga", resourceCulture);
            }
        }

        public static string TT_VolGrid {
            get {
                return ResourceManager.GetString("TT_VolGrid", resourceCulture);
            }
        }

        /// <summary>
        /// VolWeight further down is the untagged counterpart read with its own literal.
        /// </summary>
        public static string TT_VolWeight {
            get {
                return ResourceManager.GetString("TT_VolWeight", resourceCulture);
            }
        }

        public static string TT_WE {
            get {
                return ResourceManager.GetString("TT_WE", resourceCulture);
            }
        }

        /// <summary>
        /// TT_Wedge, TT_WedgeForward, TT_WedgeSpot and TT_WedgeSpotForward are each complete keys;
        /// TT_WedgeSpotForward is not composed from the spot and forward entries.
        /// </summary>
        public static string TT_Wedge {
            get {
                return ResourceManager.GetString("TT_Wedge", resourceCulture);
            }
        }

        public static string TT_WedgeForward {
            get {
                return ResourceManager.GetString("TT_WedgeForward", resourceCulture);
            }
        }

        /// <summary>
        /// WedgeOrPrice further down is a separate key without the prefix.
        /// </summary>
        public static string TT_WedgeOrPrice {
            get {
                return ResourceManager.GetString("TT_WedgeOrPrice", resourceCulture);
            }
        }

        public static string TT_WedgeSpot {
            get {
                return ResourceManager.GetString("TT_WedgeSpot", resourceCulture);
            }
        }

        public static string TT_WedgeSpotForward {
            get {
                return ResourceManager.GetString("TT_WedgeSpotForward", resourceCulture);
            }
        }

        public static string TT_Winter {
            get {
                return ResourceManager.GetString("TT_Winter", resourceCulture);
            }
        }

        /// <summary>
        /// The untagged counterpart is XCCY_Basis_Swaps, spelled with underscores, so the two names
        /// don't line up character for character.
        /// </summary>
        public static string TT_XCCYBasisSwaps {
            get {
                return ResourceManager.GetString("TT_XCCYBasisSwaps", resourceCulture);
            }
        }

        /// <summary>
        /// XVA further down is the untagged key; TT_XVAPnL just below and XVARealizedPnL further
        /// down are different keys again.
        /// </summary>
        public static string TT_XVA {
            get {
                return ResourceManager.GetString("TT_XVA", resourceCulture);
            }
        }

        public static string TT_XVAPnL {
            get {
                return ResourceManager.GetString("TT_XVAPnL", resourceCulture);
            }
        }

        /// <summary>
        /// Each TT_Yield... property from here to TT_YieldZeroCoupon performs its own lookup; the
        /// shared prefix is only part of the name and groups nothing in code.
        /// </summary>
        public static string TT_YieldAnnual {
            get {
                return ResourceManager.GetString("TT_YieldAnnual", resourceCulture);
            }
        }

        public static string TT_YieldBrazilian {
            get {
                return ResourceManager.GetString("TT_YieldBrazilian", resourceCulture);
            }
        }

        public static string TT_YieldCurveContribViewModel {
            get {
                return ResourceManager.GetString("TT_YieldCurveContribViewModel", resourceCulture);
            }
        }

        public static string TT_YieldCurveStructureMismatch {
            get {
                return ResourceManager.GetString("TT_YieldCurveStructureMismatch", resourceCulture);
            }
        }

        public static string TT_YieldCurveTenors {
            get {
                return ResourceManager.GetString("TT_YieldCurveTenors", resourceCulture);
            }
        }

        public static string TT_YieldDiscount {
            get {
                return ResourceManager.GetString("TT_YieldDiscount", resourceCulture);
            }
        }

        public static string TT_YieldISMA {
            get {
                return ResourceManager.GetString("TT_YieldISMA", resourceCulture);
            }
        }

        /// <summary>
        /// The lookup for this key doesn't involve the neighbouring TT_Yield... keys; any link
        /// between them is outside these getters.
        /// </summary>
        public static string TT_YieldMethod {
            get {
                return ResourceManager.GetString("TT_YieldMethod", resourceCulture);
            }
        }

        public static string TT_YieldMoosmuller {
            get {
                return ResourceManager.GetString("TT_YieldMoosmuller", resourceCulture);
            }
        }

        public static string TT_YieldTrueYield {
            get {
                return ResourceManager.GetString("TT_YieldTrueYield", resourceCulture);
            }
        }

        public static string TT_YieldUSStreet {
            get {
                return ResourceManager.GetString("TT_YieldUSStreet", resourceCulture);
            }
        }

        public static string TT_YieldZeroCoupon {
            get {
                return ResourceManager.GetString("TT_YieldZeroCoupon", resourceCulture);
            }
        }

        /// <summary>
        /// Upper-case INFLATION and the underscore after YOY are part of the literal;
        /// TT_YOYForwardGridViewModel below writes YOY with no underscore.
        /// </summary>
        public static string TT_YOY_INFLATION {
            get {
                return ResourceManager.GetString("TT_YOY_INFLATION", resourceCulture);
            }
        }

        /// <summary>
        /// TT_YOY_Vega keeps an underscore after YOY, unlike TT_YOYSwapGridViewModel and
        /// TT_YOYVolatilityViewModel below.
        /// </summary>
        public static string TT_YOY_Vega {
            get {
                return ResourceManager.GetString("TT_YOY_Vega", resourceCulture);
            }
        }

        public static string TT_YOYForwardGridViewModel {
            get {
                return ResourceManager.GetString("TT_YOYForwardGridViewModel", resourceCulture);
            }
        }

        public static string TT_YOYSwapGridViewModel {
            get {
                return ResourceManager.GetString("TT_YOYSwapGridViewModel", resourceCulture);
            }
        }

        public static string TT_YOYVolatilityViewModel {
            get {
                return ResourceManager.GetString("TT_YOYVolatilityViewModel", resourceCulture);
            }
        }

        public static string TT_ZAJO {
            get {
                return ResourceManager.GetString("TT_ZAJO", resourceCulture);
            }
        }

        public static string TT_ZAR {
            get {
                return ResourceManager.GetString("TT_ZAR", resourceCulture);
            }
        }

        /// <summary>
        /// TT_ZC, TT_ZC_INFLATION and TT_ZCIS start alike but are three complete keys; none is
        /// found by prefix.
        /// </summary>
        public static string TT_ZC {
            get {
                return ResourceManager.GetString("TT_ZC", resourceCulture);
            }
        }

        public static string TT_ZC_INFLATION {
            get {
                return ResourceManager.GetString("TT_ZC_INFLATION", resourceCulture);
            }
        }

        public static string TT_ZCIS {
            get {
                return ResourceManager.GetString("TT_ZCIS", resourceCulture);
            }
        }

        public static string TT_ZeroCouponRate {
            get {
                return ResourceManager.GetString("TT_ZeroCouponRate", resourceCulture);
            }
        }

        public static string TT_ZeroRecovery {
            get {
                return ResourceManager.GetString("TT_ZeroRecovery", resourceCulture);
            }
        }

        public static string TT_ZeroRiskWeightObligors {
            get {
                return ResourceManager.GetString("TT_ZeroRiskWeightObligors", resourceCulture);
            }
        }

        public static string TT_ZMLU {
            get {
                return ResourceManager.GetString("TT_ZMLU", resourceCulture);
            }
        }

        public static string TT_ZMO {
            get {
                return ResourceManager.GetString("TT_ZMO", resourceCulture);
            }
        }

        public static string TT_ZMW {
            get {
                return ResourceManager.GetString("TT_ZMW", resourceCulture);
            }
        }

        public static string TT_ZS01 {
            get {
                return ResourceManager.GetString("TT_ZS01", resourceCulture);
            }
        }

        /// <summary>
        /// TT_ZScoreThreshold just below is a longer key, not a suffix added to this one at run
        /// time.
        /// </summary>
        public static string TT_ZScore {
            get {
                return ResourceManager.GetString("TT_ZScore", resourceCulture);
            }
        }

        public static string TT_ZScoreThreshold {
            get {
                return ResourceManager.GetString("TT_ZScoreThreshold", resourceCulture);
            }
        }

        /// <summary>
        /// TT_ZSpreadIndex below is a separate key; this getter never reads it.
        /// </summary>
        public static string TT_ZSpread {
            get {
                return ResourceManager.GetString("TT_ZSpread", resourceCulture);
            }
        }

        public static string TT_ZSpreadIndex {
            get {
                return ResourceManager.GetString("TT_ZSpreadIndex", resourceCulture);
            }
        }

        /// <summary>
        /// The day name comes from the resource entry, not from the culture's date formatting, so
        /// its text follows whatever the entry holds for resourceCulture.
        /// </summary>
        public static string Tuesday {
            get {
                return ResourceManager.GetString("Tuesday", resourceCulture);
            }
        }

        /// <summary>
        /// Like every getter here, nothing is stored between reads; each access calls GetString
        /// again.
        /// </summary>
        public static string Turns {
            get {
                return ResourceManager.GetString("Turns", resourceCulture);
            }
        }

        /// <summary>
        /// TwoStrikeImpliedVolatility just below begins with the same words but is its own key.
        /// </summary>
        public static string TwoStrikeImpliedSmile {
            get {
                return ResourceManager.GetString("TwoStrikeImpliedSmile", resourceCulture);
            }
        }

        public static string TwoStrikeImpliedVolatility {
            get {
                return ResourceManager.GetString("TwoStrikeImpliedVolatility", resourceCulture);
            }
        }

        public static string TwoSwaps {
            get {
                return ResourceManager.GetString("TwoSwaps", resourceCulture);
            }
        }

        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }

        /// <summary>
        /// Type, TypeFilter and TypeLike are three independent keys with a shared start.
        /// </summary>
        public static string TypeFilter {
            get {
                return ResourceManager.GetString("TypeFilter", resourceCulture);
            }
        }

        public static string TypeLike {
            get {
                return ResourceManager.GetString("TypeLike", resourceCulture);
            }
        }

        /// <summary>
        /// UnadjustedForward just below has no underscore while this key does; the naming pattern
        /// is not consistent, so copy the literal exactly when adding a neighbour.
        /// </summary>
        public static string Unadjusted_Date {
            get {
                return ResourceManager.GetString("Unadjusted_Date", resourceCulture);
            }
        }

        public static string UnadjustedForward {
            get {
                return ResourceManager.GetString("UnadjustedForward", resourceCulture);
            }
        }

        public static string UnauthorizedView {
            get {
                return ResourceManager.GetString("UnauthorizedView", resourceCulture);
            }
        }

        /// <summary>
        /// Underlyings, UnderlyingType and UndType further down are separate keys; UndType is not
        /// an alias of UnderlyingType in this code.
        /// </summary>
        public static string Underlying {
            get {
                return ResourceManager.GetString("Underlying", resourceCulture);
            }
        }

        /// <summary>
        /// Lower-case underlying_swap, Underlying_swap_end_date, Underlying_swap_start_date and
        /// UnderlyingSwap differ in case or separators and are all separate literals.
        /// </summary>
        public static string underlying_swap {
            get {
                return ResourceManager.GetString("underlying_swap", resourceCulture);
            }
        }

        public static string Underlying_swap_end_date {
            get {
                return ResourceManager.GetString("Underlying_swap_end_date", resourceCulture);
            }
        }

        public static string Underlying_swap_start_date {
            get {
                return ResourceManager.GetString("Underlying_swap_start_date", resourceCulture);
            }
        }

        public static string Underlyings {
            get {
                return ResourceManager.GetString("Underlyings", resourceCulture);
            }
        }

        /// <summary>
        /// UnderlyingSwap drops the underscore used by underlying_swap above, so the two properties
        /// read different entries.
        /// </summary>
        public static string UnderlyingSwap {
            get {
                return ResourceManager.GetString("UnderlyingSwap", resourceCulture);
            }
        }

        public static string UnderlyingType {
            get {
                return ResourceManager.GetString("UnderlyingType", resourceCulture);
            }
        }

        public static string Undo_Moves {
            get {
                return ResourceManager.GetString("Undo_Moves", resourceCulture);
            }
        }

        public static string UndType {
            get {
                return ResourceManager.GetString("UndType", resourceCulture);
            }
        }

        /// <summary>
        /// UnexplainedPnL just below is a different key; the shared Unexplained prefix doesn't tie
        /// their text together.
        /// </summary>
        public static string UnexplainedPerType {
            get {
                return ResourceManager.GetString("UnexplainedPerType", resourceCulture);
            }
        }

        public static string UnexplainedPnL {
            get {
                return ResourceManager.GetString("UnexplainedPnL", resourceCulture);
            }
        }

        /// <summary>
        /// Unhandled_Thread_Exception just below is a second, independent key; each property
        /// returns only its own entry.
        /// </summary>
        public static string Unhandled_Dispatcher_Exception {
            get {
                return ResourceManager.GetString("Unhandled_Dispatcher_Exception", resourceCulture);
            }
        }

        public static string Unhandled_Thread_Exception {
            get {
                return ResourceManager.GetString("Unhandled_Thread_Exception", resourceCulture);
            }
        }

        public static string Unilateral_CVA_DVA {
            get {
                return ResourceManager.GetString("Unilateral_CVA_DVA", resourceCulture);
            }
        }

        /// <summary>
        /// UnitPremium and UnitPrice below extend this name but are looked up with their own
        /// literals.
        /// </summary>
        public static string Unit {
            get {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }

        public static string UnitPremium {
            get {
                return ResourceManager.GetString("UnitPremium", resourceCulture);
            }
        }

        public static string UnitPrice {
            get {
                return ResourceManager.GetString("UnitPrice", resourceCulture);
            }
        }

        public static string UnlockAll {
            get {
                return ResourceManager.GetString("UnlockAll", resourceCulture);
            }
        }

        public static string UnscaledVaRAddOn {
            get {
                return ResourceManager.GetString("UnscaledVaRAddOn", resourceCulture);
            }
        }

        /// <summary>
        /// UnselectAll just below differs only by the underscore; the two properties read two
        /// entries, so text edits must go to the one callers use.
        /// </summary>
        public static string Unselect_All {
            get {
                return ResourceManager.GetString("Unselect_All", resourceCulture);
            }
        }

        public static string UnselectAll {
            get {
                return ResourceManager.GetString("UnselectAll", resourceCulture);
            }
        }

        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }

        public static string UpFront {
            get {
                return ResourceManager.GetString("UpFront", resourceCulture);
            }
        }

        public static string UpToDate {
            get {
                return ResourceManager.GetString("UpToDate", resourceCulture);
            }
        }

        /// <summary>
        /// Use_File just below and the many Use... keys that follow are complete literals; none is
        /// formed by appending to this one.
        /// </summary>
        public static string Use {
            get {
                return ResourceManager.GetString("Use", resourceCulture);
            }
        }

        public static string Use_File {
            get {
                return ResourceManager.GetString("Use_File", resourceCulture);
            }
        }

        public static string UseAutoDiff {
            get {
                return ResourceManager.GetString("UseAutoDiff", resourceCulture);
            }
        }

        public static string UseBloombergAPI {
            get {
                return ResourceManager.GetString("UseBloombergAPI", resourceCulture);
            }
        }

        /// <summary>
        /// The UseCreditRefAsAlias through UseScenarios properties each issue one lookup per read
        /// with no shared state besides ResourceManager and resourceCulture.
        /// </summary>
        public static string UseCreditRefAsAlias {
            get {
                return ResourceManager.GetString("UseCreditRefAsAlias", resourceCulture);
            }
        }

        public static string UseCurrencyCalendar {
            get {
                return ResourceManager.GetString("UseCurrencyCalendar", resourceCulture);
            }
        }

        public static string UseDealCurrency {
            get {
                return ResourceManager.GetString("UseDealCurrency", resourceCulture);
            }
        }

        public static string UseDealMaturityDate {
            get {
                return ResourceManager.GetString("UseDealMaturityDate", resourceCulture);
            }
        }

        public static string UseDefaultableModel {
            get {
                return ResourceManager.GetString("UseDefaultableModel", resourceCulture);
            }
        }

        public static string UseDefaultMarket {
            get {
                return ResourceManager.GetString("UseDefaultMarket", resourceCulture);
            }
        }

        public static string UseFixings {
            get {
                return ResourceManager.GetString("UseFixings", resourceCulture);
            }
        }

        public static string UseForLeverageRatio {
            get {
                return ResourceManager.GetString("UseForLeverageRatio", resourceCulture);
            }
        }

        public static string UseGenericTenors {
            get {
                return ResourceManager.GetString("UseGenericTenors", resourceCulture);
            }
        }

        public static string UseGenericTenorsForBondCurves {
            get {
                return ResourceManager.GetString("UseGenericTenorsForBondCurves", resourceCulture);
            }
        }

        public static string UseHJM {
            get {
                return ResourceManager.GetString("UseHJM", resourceCulture);
            }
        }

        public static string UseIRStrikeVolatility {
            get {
                return ResourceManager.GetString("UseIRStrikeVolatility", resourceCulture);
            }
        }

        public static string UseLatestBetaAndShift {
            get {
                return ResourceManager.GetString("UseLatestBetaAndShift", resourceCulture);
            }
        }

        public static string UseLocally {
            get {
                return ResourceManager.GetString("UseLocally", resourceCulture);
            }
        }

        public static string UseMarketRatio {
            get {
                return ResourceManager.GetString("UseMarketRatio", resourceCulture);
            }
        }

        public static string UseOneFactorOnRates {
            get {
                return ResourceManager.GetString("UseOneFactorOnRates", resourceCulture);
            }
        }

        public static string UseProvider {
            get {
                return ResourceManager.GetString("UseProvider", resourceCulture);
            }
        }

        /// <summary>
        /// User_Name and User_settings just below mix underscore and case styles; the literal must
        /// match the entry name as written.
        /// </summary>
        public static string User_Name {
            get {
                return ResourceManager.GetString("User_Name", resourceCulture);
            }
        }

        public static string User_settings {
            get {
                return ResourceManager.GetString("User_settings", resourceCulture);
            }
        }

        public static string UserDefined {
            get {
                return ResourceManager.GetString("UserDefined", resourceCulture);
            }
        }

        /// <summary>
        /// Untagged counterpart of TT_UserDefinedMeasures at the top of the class; each reads its
        /// own entry.
        /// </summary>
        public static string UserDefinedMeasures {
            get {
                return ResourceManager.GetString("UserDefinedMeasures", resourceCulture);
            }
        }

        public static string UserDefinedSwaption {
            get {
                return ResourceManager.GetString("UserDefinedSwaption", resourceCulture);
            }
        }

        /// <summary>
        /// Paired with TT_UseRegulatoryMPOR above through the shared name only.
        /// </summary>
        public static string UseRegulatoryMPOR {
            get {
                return ResourceManager.GetString("UseRegulatoryMPOR", resourceCulture);
            }
        }

        public static string UseRiskExplainedPnLs {
            get {
                return ResourceManager.GetString("UseRiskExplainedPnLs", resourceCulture);
            }
        }

        /// <summary>
        /// TT_UseScenarios above is the prefixed twin; changing this literal affects only this
        /// property.
        /// </summary>
        public static string UseScenarios {
            get {
                return ResourceManager.GetString("UseScenarios", resourceCulture);
            }
        }

        public static string UTI {
            get {
                return ResourceManager.GetString("UTI", resourceCulture);
            }
        }

        /// <summary>
        /// ValidateDeals and ValidateParties just below are separate keys, and ValidateParties also
        /// has a TT_ twin above.
        /// </summary>
        public static string Validate {
            get {
                return ResourceManager.GetString("Validate", resourceCulture);
            }
        }

        public static string ValidateDeals {
            get {
                return ResourceManager.GetString("ValidateDeals", resourceCulture);
            }
        }

        public static string ValidateParties {
            get {
                return ResourceManager.GetString("ValidateParties", resourceCulture);
            }
        }

        public static string ValidUntil {
            get {
                return ResourceManager.GetString("ValidUntil", resourceCulture);
            }
        }

        public static string Valuation {
            get {
                return ResourceManager.GetString("Valuation", resourceCulture);
            }
        }

        /// <summary>
        /// Value_Date further down is a different key that shares only the _Date suffix.
        /// </summary>
        public static string Valuation_Date {
            get {
                return ResourceManager.GetString("Valuation_Date", resourceCulture);
            }
        }

        public static string ValuationTime {
            get {
                return ResourceManager.GetString("ValuationTime", resourceCulture);
            }
        }

        /// <summary>
        /// value_ and Values just below differ from this key by case, a trailing underscore or a
        /// plural s, and each is its own entry.
        /// </summary>
        public static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }

        /// <summary>
        /// Lower-case v and the trailing underscore are both part of the key, so this reads neither
        /// Value nor Values.
        /// </summary>
        public static string value_ {
            get {
                return ResourceManager.GetString("value_", resourceCulture);
            }
        }

        public static string Value_Date {
            get {
                return ResourceManager.GetString("Value_Date", resourceCulture);
            }
        }

        public static string Value_from_last_contribution {
            get {
                return ResourceManager.GetString("Value_from_last_contribution", resourceCulture);
            }
        }

        public static string Values {
            get {
                return ResourceManager.GetString("Values", resourceCulture);
            }
        }

        public static string VanillaModel {
            get {
                return ResourceManager.GetString("VanillaModel", resourceCulture);
            }
        }

        public static string VannaVolga {
            get {
                return ResourceManager.GetString("VannaVolga", resourceCulture);
            }
        }

        /// <summary>
        /// VaR_Value_at_Risk just below is a longer, separate key; this getter never reads it.
        /// </summary>
        public static string VaR {
            get {
                return ResourceManager.GetString("VaR", resourceCulture);
            }
        }

        public static string VaR_Value_at_Risk {
            get {
                return ResourceManager.GetString("VaR_Value_at_Risk", resourceCulture);
            }
        }

        public static string VaRConfidenceLevel {
            get {
                return ResourceManager.GetString("VaRConfidenceLevel", resourceCulture);
            }
        }

        /// <summary>
        /// Not the same key as VaRConfidenceLevel just above; only the VaRConfidence start is
        /// shared.
        /// </summary>
        public static string VaRConfidenceRatio {
            get {
                return ResourceManager.GetString("VaRConfidenceRatio", resourceCulture);
            }
        }

        public static string VarianceForwardVol {
            get {
                return ResourceManager.GetString("VarianceForwardVol", resourceCulture);
            }
        }

        public static string VarianceRatio {
            get {
                return ResourceManager.GetString("VarianceRatio", resourceCulture);
            }
        }

        /// <summary>
        /// XVAParams further down follows the same pattern but is an unrelated lookup.
        /// </summary>
        public static string VaRParams {
            get {
                return ResourceManager.GetString("VaRParams", resourceCulture);
            }
        }

        public static string VaRType {
            get {
                return ResourceManager.GetString("VaRType", resourceCulture);
            }
        }

        public static string Vector {
            get {
                return ResourceManager.GetString("Vector", resourceCulture);
            }
        }

        /// <summary>
        /// vega_, Vega_bp, Vega_Percent and VegaEquivalent below are each separate keys; vega_
        /// differs from this one by case and a trailing underscore.
        /// </summary>
        public static string Vega {
            get {
                return ResourceManager.GetString("Vega", resourceCulture);
            }
        }

        /// <summary>
        /// Lower-case with a trailing underscore, so it reads a different entry from Vega above.
        /// </summary>
        public static string vega_ {
            get {
                return ResourceManager.GetString("vega_", resourceCulture);
            }
        }

        public static string Vega_bp {
            get {
                return ResourceManager.GetString("Vega_bp", resourceCulture);
            }
        }

        public static string Vega_Percent {
            get {
                return ResourceManager.GetString("Vega_Percent", resourceCulture);
            }
        }

        public static string VegaEquivalent {
            get {
                return ResourceManager.GetString("VegaEquivalent", resourceCulture);
            }
        }

        /// <summary>
        /// Version, Versioned, Versioning and Versions are four independent keys with a shared
        /// start.
        /// </summary>
        public static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }

        public static string Versioned {
            get {
                return ResourceManager.GetString("Versioned", resourceCulture);
            }
        }

        public static string Versioning {
            get {
                return ResourceManager.GetString("Versioning", resourceCulture);
            }
        }

        public static string Versions {
            get {
                return ResourceManager.GetString("Versions", resourceCulture);
            }
        }

        /// <summary>
        /// The View... keys below mix underscores and joined words, for example View_Log beside
        /// ViewDetails; copy the exact literal when referring to an entry.
        /// </summary>
        public static string View {
            get {
                return ResourceManager.GetString("View", resourceCulture);
            }
        }

        public static string View_Customize_Notionals {
            get {
                return ResourceManager.GetString("View_Customize_Notionals", resourceCulture);
            }
        }

        public static string View_inherited_market_data {
            get {
                return ResourceManager.GetString("View_inherited_market_data", resourceCulture);
            }
        }

        public static string View_Log {
            get {
                return ResourceManager.GetString("View_Log", resourceCulture);
            }
        }

        public static string ViewDefaults {
            get {
                return ResourceManager.GetString("ViewDefaults", resourceCulture);
            }
        }

        public static string ViewDefinitionHistory {
            get {
                return ResourceManager.GetString("ViewDefinitionHistory", resourceCulture);
            }
        }

        public static string ViewDetails {
            get {
                return ResourceManager.GetString("ViewDetails", resourceCulture);
            }
        }

        public static string ViewFpML {
            get {
                return ResourceManager.GetString("ViewFpML", resourceCulture);
            }
        }

        public static string Views {
            get {
                return ResourceManager.GetString("Views", resourceCulture);
            }
        }

        public static string ViewSerialization {
            get {
                return ResourceManager.GetString("ViewSerialization", resourceCulture);
            }
        }

        public static string ViewSingleDateDetailedRiskExplained {
            get {
                return ResourceManager.GetString("ViewSingleDateDetailedRiskExplained", resourceCulture);
            }
        }

        /// <summary>
        /// volatility_ just below differs by case and a trailing underscore, so it is a separate
        /// entry from this one.
        /// </summary>
        public static string Volatility {
            get {
                return ResourceManager.GetString("Volatility", resourceCulture);
            }
        }

        public static string volatility_ {
            get {
                return ResourceManager.GetString("volatility_", resourceCulture);
            }
        }

        public static string Volatility_Error {
            get {
                return ResourceManager.GetString("Volatility_Error", resourceCulture);
            }
        }

        public static string Volatility_Skew {
            get {
                return ResourceManager.GetString("Volatility_Skew", resourceCulture);
            }
        }

        /// <summary>
        /// VolatilityType and VolType further down are separate keys; none of the three falls back
        /// to another.
        /// </summary>
        public static string Volatility_Type {
            get {
                return ResourceManager.GetString("Volatility_Type", resourceCulture);
            }
        }

        public static string VolatilityAndCorrelation {
            get {
                return ResourceManager.GetString("VolatilityAndCorrelation", resourceCulture);
            }
        }

        public static string VolatilityDynamics {
            get {
                return ResourceManager.GetString("VolatilityDynamics", resourceCulture);
            }
        }

        public static string VolatilityGranularity {
            get {
                return ResourceManager.GetString("VolatilityGranularity", resourceCulture);
            }
        }

        public static string VolatilityGrid {
            get {
                return ResourceManager.GetString("VolatilityGrid", resourceCulture);
            }
        }

        public static string VolatilityInterpolation {
            get {
                return ResourceManager.GetString("VolatilityInterpolation", resourceCulture);
            }
        }

        /// <summary>
        /// VolModel further down is a shorter, separate key and not an alias of this one.
        /// </summary>
        public static string VolatilityModel {
            get {
                return ResourceManager.GetString("VolatilityModel", resourceCulture);
            }
        }

        public static string VolatilityScaling {
            get {
                return ResourceManager.GetString("VolatilityScaling", resourceCulture);
            }
        }

        public static string VolatilityStrike {
            get {
                return ResourceManager.GetString("VolatilityStrike", resourceCulture);
            }
        }

        public static string VolatilityType {
            get {
                return ResourceManager.GetString("VolatilityType", resourceCulture);
            }
        }

        public static string VolCapFloorContrib {
            get {
                return ResourceManager.GetString("VolCapFloorContrib", resourceCulture);
            }
        }

        public static string VolCapFloorManualContrib {
            get {
                return ResourceManager.GetString("VolCapFloorManualContrib", resourceCulture);
            }
        }

        public static string VolModel {
            get {
                return ResourceManager.GetString("VolModel", resourceCulture);
            }
        }

        public static string VolType {
            get {
                return ResourceManager.GetString("VolType", resourceCulture);
            }
        }

        public static string VolWeight {
            get {
                return ResourceManager.GetString("VolWeight", resourceCulture);
            }
        }

        public static string Wait {
            get {
                return ResourceManager.GetString("Wait", resourceCulture);
            }
        }

        public static string WarningTime {
            get {
                return ResourceManager.GetString("WarningTime", resourceCulture);
            }
        }

        public static string WedgeOrPrice {
            get {
                return ResourceManager.GetString("WedgeOrPrice", resourceCulture);
            }
        }

        public static string Wednesday {
            get {
                return ResourceManager.GetString("Wednesday", resourceCulture);
            }
        }

        /// <summary>
        /// Week, Weekday, Weekend and Weekly are four separate lookups; none is derived from
        /// another.
        /// </summary>
        public static string Week {
            get {
                return ResourceManager.GetString("Week", resourceCulture);
            }
        }

        public static string Weekday {
            get {
                return ResourceManager.GetString("Weekday", resourceCulture);
            }
        }

        public static string Weekend {
            get {
                return ResourceManager.GetString("Weekend", resourceCulture);
            }
        }

        public static string Weekly {
            get {
                return ResourceManager.GetString("Weekly", resourceCulture);
            }
        }

        /// <summary>
        /// Weight__ just below reads a different entry whose key ends in a hash sign.
        /// </summary>
        public static string Weight {
            get {
                return ResourceManager.GetString("Weight", resourceCulture);
            }
        }

        /// <summary>
        /// Here the key differs from the property name: the literal is Weight_#, and since # can't
        /// appear in a C# identifier the name uses an underscore in its place. Renaming the
        /// property doesn't affect the lookup, but editing the literal does.
        /// </summary>
        public static string Weight__ {
            get {
                return ResourceManager.GetString("Weight_#", resourceCulture);
            }
        }

        public static string WeightedRisk {
            get {
                return ResourceManager.GetString("WeightedRisk", resourceCulture);
            }
        }

        public static string WilliamsR {
            get {
                return ResourceManager.GetString("WilliamsR", resourceCulture);
            }
        }

        /// <summary>
        /// WindowEnd and WindowStart just below, and FxWindowForward further down, are separate
        /// keys.
        /// </summary>
        public static string Window {
            get {
                return ResourceManager.GetString("Window", resourceCulture);
            }
        }

        public static string WindowEnd {
            get {
                return ResourceManager.GetString("WindowEnd", resourceCulture);
            }
        }

        public static string WindowStart {
            get {
                return ResourceManager.GetString("WindowStart", resourceCulture);
            }
        }

        /// <summary>
        /// The key is all lower case with underscores, unlike most keys around it, and must be
        /// passed exactly as shown.
        /// </summary>
        public static string with_same_strike {
            get {
                return ResourceManager.GetString("with_same_strike", resourceCulture);
            }
        }

        public static string WithSelection {
            get {
                return ResourceManager.GetString("WithSelection", resourceCulture);
            }
        }

        public static string Workflow {
            get {
                return ResourceManager.GetString("Workflow", resourceCulture);
            }
        }

        public static string WrongWayCorrelation {
            get {
                return ResourceManager.GetString("WrongWayCorrelation", resourceCulture);
            }
        }

        /// <summary>
        /// TT_XCCYBasisSwaps above is the prefixed counterpart with a differently spelled key.
        /// </summary>
        public static string XCCY_Basis_Swaps {
            get {
                return ResourceManager.GetString("XCCY_Basis_Swaps", resourceCulture);
            }
        }

        public static string XCCY_Curve {
            get {
                return ResourceManager.GetString("XCCY_Curve", resourceCulture);
            }
        }

        /// <summary>
        /// XVAMeasure, XVAParams, XVARealizedPnL and XVARisks below each have their own literal;
        /// this key is not a prefix searched at run time.
        /// </summary>
        public static string XVA {
            get {
                return ResourceManager.GetString("XVA", resourceCulture);
            }
        }

        public static string XVAMeasure {
            get {
                return ResourceManager.GetString("XVAMeasure", resourceCulture);
            }
        }

        public static string XVAParams {
            get {
                return ResourceManager.GetString("XVAParams", resourceCulture);
            }
        }

        public static string XVARealizedPnL {
            get {
                return ResourceManager.GetString("XVARealizedPnL", resourceCulture);
            }
        }

        public static string XVARisks {
            get {
                return ResourceManager.GetString("XVARisks", resourceCulture);
            }
        }

        /// <summary>
        /// Yearly and YearInterests below are independent keys.
        /// </summary>
        public static string Year {
            get {
                return ResourceManager.GetString("Year", resourceCulture);
            }
        }

        /// <summary>
        /// Year_on_year_Swap_Rates just below is the companion key; the TT_YOY... keys above use a
        /// different spelling for a similar start.
        /// </summary>
        public static string Year_on_year_Forwards {
            get {
                return ResourceManager.GetString("Year_on_year_Forwards", resourceCulture);
            }
        }

        public static string Year_on_year_Swap_Rates {
            get {
                return ResourceManager.GetString("Year_on_year_Swap_Rates", resourceCulture);
            }
        }

        public static string YearInterests {
            get {
                return ResourceManager.GetString("YearInterests", resourceCulture);
            }
        }

        public static string Yearly {
            get {
                return ResourceManager.GetString("Yearly", resourceCulture);
            }
        }

        /// <summary>
        /// The key is in capitals, unlike the mixed case used by most keys here.
        /// </summary>
        public static string YES {
            get {
                return ResourceManager.GetString("YES", resourceCulture);
            }
        }

        /// <summary>
        /// Yield_Curve and Yield_Vol just below are separate keys joined by underscores.
        /// </summary>
        public static string Yield {
            get {
                return ResourceManager.GetString("Yield", resourceCulture);
            }
        }

        public static string Yield_Curve {
            get {
                return ResourceManager.GetString("Yield_Curve", resourceCulture);
            }
        }

        public static string Yield_Vol {
            get {
                return ResourceManager.GetString("Yield_Vol", resourceCulture);
            }
        }

        /// <summary>
        /// Declaration order has no effect on lookup; from here the properties no longer follow the
        /// alphabetical run above, so search by name rather than position when adding or finding a
        /// key.
        /// </summary>
        public static string Cash {
            get {
                return ResourceManager.GetString("Cash", resourceCulture);
            }
        }

        /// <summary>
        /// Lower-case start, like other keys in this tail section; the literal is passed as
        /// written.
        /// </summary>
        public static string dependencies_closed {
            get {
                return ResourceManager.GetString("dependencies_closed", resourceCulture);
            }
        }

        public static string Do_you_really_want_to_close {
            get {
                return ResourceManager.GetString("Do_you_really_want_to_close", resourceCulture);
            }
        }

        /// <summary>
        /// Rows_are_not_ordered further down is another sentence-style key; each is read only
        /// through its own property.
        /// </summary>
        public static string Duplicate_row_or_column {
            get {
                return ResourceManager.GetString("Duplicate_row_or_column", resourceCulture);
            }
        }

        /// <summary>
        /// The err_ keys here, err_not_connected through err_value_too_low, are separate from Error
        /// below; none is reached through another.
        /// </summary>
        public static string err_not_connected {
            get {
                return ResourceManager.GetString("err_not_connected", resourceCulture);
            }
        }

        public static string err_old_version {
            get {
                return ResourceManager.GetString("err_old_version", resourceCulture);
            }
        }

        /// <summary>
        /// err_value_too_low just below is the matching key for the opposite bound; the two
        /// properties read two entries.
        /// </summary>
        public static string err_value_too_high {
            get {
                return ResourceManager.GetString("err_value_too_high", resourceCulture);
            }
        }

        public static string err_value_too_low {
            get {
                return ResourceManager.GetString("err_value_too_low", resourceCulture);
            }
        }

        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }

        /// <summary>
        /// Far_Leg further down differs only by the underscore; both keys are read, each through
        /// its own property.
        /// </summary>
        public static string FarLeg {
            get {
                return ResourceManager.GetString("FarLeg", resourceCulture);
            }
        }

        /// <summary>
        /// FixedLeg further down has no underscore and reads a separate entry.
        /// </summary>
        public static string Fixed_Leg {
            get {
                return ResourceManager.GetString("Fixed_Leg", resourceCulture);
            }
        }

        /// <summary>
        /// ProtectionLeg just below is a shorter, separate key, not part of this one.
        /// </summary>
        public static string FixedRecoveryProtectionLeg {
            get {
                return ResourceManager.GetString("FixedRecoveryProtectionLeg", resourceCulture);
            }
        }

        /// <summary>
        /// FloatingLeg further down is a different spelling and a different key.
        /// </summary>
        public static string Float_Leg {
            get {
                return ResourceManager.GetString("Float_Leg", resourceCulture);
            }
        }

        public static string Principal {
            get {
                return ResourceManager.GetString("Principal", resourceCulture);
            }
        }

        /// <summary>
        /// Product_Description further down is a separate key sharing only the start of its name.
        /// </summary>
        public static string Product {
            get {
                return ResourceManager.GetString("Product", resourceCulture);
            }
        }

        public static string ProtectionLeg {
            get {
                return ResourceManager.GetString("ProtectionLeg", resourceCulture);
            }
        }

        public static string Question {
            get {
                return ResourceManager.GetString("Question", resourceCulture);
            }
        }

        /// <summary>
        /// Return_Leg_Schedule further down extends this name but is looked up on its own.
        /// </summary>
        public static string Return_Leg {
            get {
                return ResourceManager.GetString("Return_Leg", resourceCulture);
            }
        }

        public static string Rows_are_not_ordered {
            get {
                return ResourceManager.GetString("Rows_are_not_ordered", resourceCulture);
            }
        }

        /// <summary>
        /// TenorMustBeAFuture just below is an unrelated lookup.
        /// </summary>
        public static string TenorHasExpired {
            get {
                return ResourceManager.GetString("TenorHasExpired", resourceCulture);
            }
        }

        public static string TenorMustBeAFuture {
            get {
                return ResourceManager.GetString("TenorMustBeAFuture", resourceCulture);
            }
        }

        public static string TradeDate {
            get {
                return ResourceManager.GetString("TradeDate", resourceCulture);
            }
        }

        public static string TradingVenue {
            get {
                return ResourceManager.GetString("TradingVenue", resourceCulture);
            }
        }

        /// <summary>
        /// Another TT_ key placed out of alphabetical order; position in the class doesn't affect
        /// how it is found.
        /// </summary>
        public static string TT_ActualPaymentDate {
            get {
                return ResourceManager.GetString("TT_ActualPaymentDate", resourceCulture);
            }
        }

        /// <summary>
        /// This TT_ key is not paired with Volatility_Error above; the two getters read separate
        /// entries.
        /// </summary>
        public static string TT_AbsoluteVolatilityError {
            get {
                return ResourceManager.GetString("TT_AbsoluteVolatilityError", resourceCulture);
            }
        }
    

        /// <summary>
        /// Clause just below is a separate key; the plural here is a complete literal, not Clause
        /// with a suffix.
        /// </summary>
        public static string BreakClauses {
            get {
                return ResourceManager.GetString("BreakClauses", resourceCulture);
            }
        }

        public static string Clause {
            get {
                return ResourceManager.GetString("Clause", resourceCulture);
            }
        }

        public static string Exercise {
            get {
                return ResourceManager.GetString("Exercise", resourceCulture);
            }
        }

        public static string Far_Leg {
            get {
                return ResourceManager.GetString("Far_Leg", resourceCulture);
            }
        }

        public static string Fees {
            get {
                return ResourceManager.GetString("Fees", resourceCulture);
            }
        }

        /// <summary>
        /// Float_Schedule further down follows the same underscore style; neither reads the other's
        /// entry.
        /// </summary>
        public static string Fixed_Schedule {
            get {
                return ResourceManager.GetString("Fixed_Schedule", resourceCulture);
            }
        }

        /// <summary>
        /// Counterpart spelling of Fixed_Leg above; both literals exist in the class and read
        /// different entries.
        /// </summary>
        public static string FixedLeg {
            get {
                return ResourceManager.GetString("FixedLeg", resourceCulture);
            }
        }

        /// <summary>
        /// UseFixings earlier in the class is a different key.
        /// </summary>
        public static string Fixing {
            get {
                return ResourceManager.GetString("Fixing", resourceCulture);
            }
        }

        public static string Float_Schedule {
            get {
                return ResourceManager.GetString("Float_Schedule", resourceCulture);
            }
        }

        /// <summary>
        /// Float_Leg above is the underscored variant, read separately.
        /// </summary>
        public static string FloatingLeg {
            get {
                return ResourceManager.GetString("FloatingLeg", resourceCulture);
            }
        }

        public static string Forward_Start {
            get {
                return ResourceManager.GetString("Forward_Start", resourceCulture);
            }
        }

        public static string FRA {
            get {
                return ResourceManager.GetString("FRA", resourceCulture);
            }
        }

        /// <summary>
        /// Shares Window with the Window keys above only by name; the lookup is unrelated.
        /// </summary>
        public static string FxWindowForward {
            get {
                return ResourceManager.GetString("FxWindowForward", resourceCulture);
            }
        }

        /// <summary>
        /// Loan_Float just below is the matching key; each property reads only its own entry.
        /// </summary>
        public static string Loan_Fixed {
            get {
                return ResourceManager.GetString("Loan_Fixed", resourceCulture);
            }
        }

        public static string Loan_Float {
            get {
                return ResourceManager.GetString("Loan_Float", resourceCulture);
            }
        }

        /// <summary>
        /// Far_Leg and FarLeg above are the opposite-side keys; this one has the underscore
        /// spelling.
        /// </summary>
        public static string Near_Leg {
            get {
                return ResourceManager.GetString("Near_Leg", resourceCulture);
            }
        }

        public static string PaymentDetails {
            get {
                return ResourceManager.GetString("PaymentDetails", resourceCulture);
            }
        }

        public static string Product_Description {
            get {
                return ResourceManager.GetString("Product_Description", resourceCulture);
            }
        }

        public static string Results {
            get {
                return ResourceManager.GetString("Results", resourceCulture);
            }
        }

        public static string Return_Leg_Schedule {
            get {
                return ResourceManager.GetString("Return_Leg_Schedule", resourceCulture);
            }
        }

        /// <summary>
        /// The key uses an underscore between words, like Forward_Start and Fixed_Schedule above.
        /// </summary>
        public static string Variable_Rate {
            get {
                return ResourceManager.GetString("Variable_Rate", resourceCulture);
            }
        }

        public static string CDS {
            get {
                return ResourceManager.GetString("CDS", resourceCulture);
            }
        }

        /// <summary>
        /// CDS just above is a separate, shorter key; this literal is not CDS with text appended at
        /// run time.
        /// </summary>
        public static string CDS_Index_Options {
            get {
                return ResourceManager.GetString("CDS_Index_Options", resourceCulture);
            }
        }
    }
}
