namespace MELVIFEN.Data.Properties {
    public partial class Resources {
        public static string TT_NextJob {
            get {
                return ResourceManager.GetString("TT_NextJob", resourceCulture);
            }
        }
        public static string TT_nF {
            get {
                return ResourceManager.GetString("TT_nF", resourceCulture);
            }
        }
        public static string TT_NGAB {
            get {
                return ResourceManager.GetString("TT_NGAB", resourceCulture);
            }
        }
        public static string TT_NGN {
            get {
                return ResourceManager.GetString("TT_NGN", resourceCulture);
            }
        }
        public static string TT_NGO {
            get {
                return ResourceManager.GetString("TT_NGO", resourceCulture);
            }
        }
        public static string TT_nM {
            get {
                return ResourceManager.GetString("TT_nM", resourceCulture);
            }
        }
        public static string TT_NMRF {
            get {
                return ResourceManager.GetString("TT_NMRF", resourceCulture);
            }
        }
        public static string TT_NoCompounding {
            get {
                return ResourceManager.GetString("TT_NoCompounding", resourceCulture);
            }
        }
        public static string TT_NOK {
            get {
                return ResourceManager.GetString("TT_NOK", resourceCulture);
            }
        }
        public static string TT_NOOS {
            get {
                return ResourceManager.GetString("TT_NOOS", resourceCulture);
            }
        }
        public static string TT_NoSpline {
            get {
                return ResourceManager.GetString("TT_NoSpline", resourceCulture);
            }
        }
        public static string TT_NotifyMissingFixings {
            get {
                return ResourceManager.GetString("TT_NotifyMissingFixings", resourceCulture);
            }
        }
        public static string TT_NotionalEquivalent {
            get {
                return ResourceManager.GetString("TT_NotionalEquivalent", resourceCulture);
            }
        }
        public static string TT_NotionalEquivalent_CF {
            get {
                return ResourceManager.GetString("TT_NotionalEquivalent_CF", resourceCulture);
            }
        }
        public static string TT_NotionalEquivalent_Curve {
            get {
                return ResourceManager.GetString("TT_NotionalEquivalent_Curve", resourceCulture);
            }
        }
        public static string TT_NotionalEquivalent_SO {
            get {
                return ResourceManager.GetString("TT_NotionalEquivalent_SO", resourceCulture);
            }
        }
        public static string TT_NotionalEquivalent_SW {
            get {
                return ResourceManager.GetString("TT_NotionalEquivalent_SW", resourceCulture);
            }
        }
        public static string TT_NotionalsSource {
            get {
                return ResourceManager.GetString("TT_NotionalsSource", resourceCulture);
            }
        }
        public static string TT_NPV {
            get {
                return ResourceManager.GetString("TT_NPV", resourceCulture);
            }
        }
        public static string TT_NumberCulture {
            get {
                return ResourceManager.GetString("TT_NumberCulture", resourceCulture);
            }
        }
        public static string TT_Numeraire {
            get {
                return ResourceManager.GetString("TT_Numeraire", resourceCulture);
            }
        }
        public static string TT_NumeraireCurrency {
            get {
                return ResourceManager.GetString("TT_NumeraireCurrency", resourceCulture);
            }
        }
        public static string TT_NYFD {
            get {
                return ResourceManager.GetString("TT_NYFD", resourceCulture);
            }
        }
        public static string TT_NYSE {
            get {
                return ResourceManager.GetString("TT_NYSE", resourceCulture);
            }
        }
        public static string TT_NZAU {
            get {
                return ResourceManager.GetString("TT_NZAU", resourceCulture);
            }
        }
        public static string TT_NZD {
            get {
                return ResourceManager.GetString("TT_NZD", resourceCulture);
            }
        }
        public static string TT_NZWE {
            get {
                return ResourceManager.GetString("TT_NZWE", resourceCulture);
            }
        }
        public static string TT_Obligor {
            get {
                return ResourceManager.GetString("TT_Obligor", resourceCulture);
            }
        }
        public static string TT_OffsetAcrossMaturityBuckets {
            get {
                return ResourceManager.GetString("TT_OffsetAcrossMaturityBuckets", resourceCulture);
            }
        }
        public static string TT_OnMissingFeeds_ContributeIfNotEmpty {
            get {
                return ResourceManager.GetString("TT_OnMissingFeeds_ContributeIfNotEmpty", resourceCulture);
            }
        }
        public static string TT_OnMissingFeeds_Fail {
            get {
                return ResourceManager.GetString("TT_OnMissingFeeds_Fail", resourceCulture);
            }
        }
        public static string TT_OnMissingFeeds_LetUserChoose {
            get {
                return ResourceManager.GetString("TT_OnMissingFeeds_LetUserChoose", resourceCulture);
            }
        }
        public static string TT_OpenDealsInGUI {
            get {
                return ResourceManager.GetString("TT_OpenDealsInGUI", resourceCulture);
            }
        }
        public static string TT_OpenExistingPortfolioView {
            get {
                return ResourceManager.GetString("TT_OpenExistingPortfolioView", resourceCulture);
            }
        }
        public static string TT_OpenGLEIFWebSite {
            get {
                return ResourceManager.GetString("TT_OpenGLEIFWebSite", resourceCulture);
            }
        }
        public static string TT_OpenMarketData {
            get {
                return ResourceManager.GetString("TT_OpenMarketData", resourceCulture);
            }
        }
        public static string TT_OpenMarketDataAnalysis {
            get {
                return ResourceManager.GetString("TT_OpenMarketDataAnalysis", resourceCulture);
            }
        }
        public static string TT_OpenMarketDataAnalysisCommand {
            get {
                return ResourceManager.GetString("TT_OpenMarketDataAnalysisCommand", resourceCulture);
            }
        }
        public static string TT_OpenMarketDataCommand {
            get {
                return ResourceManager.GetString("TT_OpenMarketDataCommand", resourceCulture);
            }
        }
        public static string TT_OpenRiskExplainedView {
            get {
                return ResourceManager.GetString("TT_OpenRiskExplainedView", resourceCulture);
            }
        }
        public static string TT_OpenSelectionAsOneGenericDeal {
            get {
                return ResourceManager.GetString("TT_OpenSelectionAsOneGenericDeal", resourceCulture);
            }
        }
        public static string TT_OpenSingleMarketData {
            get {
                return ResourceManager.GetString("TT_OpenSingleMarketData", resourceCulture);
            }
        }
        public static string TT_OpenSolverCommand {
            get {
                return ResourceManager.GetString("TT_OpenSolverCommand", resourceCulture);
            }
        }
        public static string TT_OptimiseInitialMargin {
            get {
                return ResourceManager.GetString("TT_OptimiseInitialMargin", resourceCulture);
            }
        }
        public static string TT_OptimiseInitialMarginRiskTransfer {
            get {
                return ResourceManager.GetString("TT_OptimiseInitialMarginRiskTransfer", resourceCulture);
            }
        }
        public static string TT_OptimiseXVA {
            get {
                return ResourceManager.GetString("TT_OptimiseXVA", resourceCulture);
            }
        }
        public static string TT_OptimizeForSACCR {
            get {
                return ResourceManager.GetString("TT_OptimizeForSACCR", resourceCulture);
            }
        }
        public static string TT_OptimizeVarCalculations {
            get {
                return ResourceManager.GetString("TT_OptimizeVarCalculations", resourceCulture);
            }
        }
        public static string TT_OptionExpiryViewModel {
            get {
                return ResourceManager.GetString("TT_OptionExpiryViewModel", resourceCulture);
            }
        }
        public static string TT_OrderComparedToScenarios {
            get {
                return ResourceManager.GetString("TT_OrderComparedToScenarios", resourceCulture);
            }
        }
        public static string TT_OverlappingScenarios {
            get {
                return ResourceManager.GetString("TT_OverlappingScenarios", resourceCulture);
            }
        }
        public static string TT_OverrideInitialMarginModel {
            get {
                return ResourceManager.GetString("TT_OverrideInitialMarginModel", resourceCulture);
            }
        }
        public static string TT_OverridePricingParams {
            get {
                return ResourceManager.GetString("TT_OverridePricingParams", resourceCulture);
            }
        }
        public static string TT_PAI {
            get {
                return ResourceManager.GetString("TT_PAI", resourceCulture);
            }
        }
        public static string TT_Pair {
            get {
                return ResourceManager.GetString("TT_Pair", resourceCulture);
            }
        }
        public static string TT_Parallel_SO_Correlation {
            get {
                return ResourceManager.GetString("TT_Parallel_SO_Correlation", resourceCulture);
            }
        }
        public static string TT_ParallelCommodityCurve {
            get {
                return ResourceManager.GetString("TT_ParallelCommodityCurve", resourceCulture);
            }
        }
        public static string TT_ParallelCreditCurve {
            get {
                return ResourceManager.GetString("TT_ParallelCreditCurve", resourceCulture);
            }
        }
        public static string TT_ParallelCryptoCurve {
            get {
                return ResourceManager.GetString("TT_ParallelCryptoCurve", resourceCulture);
            }
        }
        public static string TT_ParallelInflationCurve {
            get {
                return ResourceManager.GetString("TT_ParallelInflationCurve", resourceCulture);
            }
        }
        public static string TT_ParallelSpreadCurve {
            get {
                return ResourceManager.GetString("TT_ParallelSpreadCurve", resourceCulture);
            }
        }
        public static string TT_ParallelYieldCurve {
            get {
                return ResourceManager.GetString("TT_ParallelYieldCurve", resourceCulture);
            }
        }
        public static string TT_ParseOnlyMappedCreditCurves {
            get {
                return ResourceManager.GetString("TT_ParseOnlyMappedCreditCurves", resourceCulture);
            }
        }
        public static string TT_ParSpread {
            get {
                return ResourceManager.GetString("TT_ParSpread", resourceCulture);
            }
        }
        public static string TT_Party {
            get {
                return ResourceManager.GetString("TT_Party", resourceCulture);
            }
        }
        public static string TT_PartyIdentifier {
            get {
                return ResourceManager.GetString("TT_PartyIdentifier", resourceCulture);
            }
        }
        public static string TT_Paste {
            get {
                return ResourceManager.GetString("TT_Paste", resourceCulture);
            }
        }
        public static string TT_PasteMatrixAdd {
            get {
                return ResourceManager.GetString("TT_PasteMatrixAdd", resourceCulture);
            }
        }
        public static string TT_PastPayments {
            get {
                return ResourceManager.GetString("TT_PastPayments", resourceCulture);
            }
        }
        public static string TT_Pause_Live_Feed {
            get {
                return ResourceManager.GetString("TT_Pause_Live_Feed", resourceCulture);
            }
        }
        public static string TT_Pause_Live_Feeds {
            get {
                return ResourceManager.GetString("TT_Pause_Live_Feeds", resourceCulture);
            }
        }
        public static string TT_PAYER {
            get {
                return ResourceManager.GetString("TT_PAYER", resourceCulture);
            }
        }
        public static string TT_PCAProjection {
            get {
                return ResourceManager.GetString("TT_PCAProjection", resourceCulture);
            }
        }
        public static string TT_PELI {
            get {
                return ResourceManager.GetString("TT_PELI", resourceCulture);
            }
        }
        public static string TT_PEN {
            get {
                return ResourceManager.GetString("TT_PEN", resourceCulture);
            }
        }
        public static string TT_PEO {
            get {
                return ResourceManager.GetString("TT_PEO", resourceCulture);
            }
        }
        public static string TT_PercentageConversionPrice {
            get {
                return ResourceManager.GetString("TT_PercentageConversionPrice", resourceCulture);
            }
        }
        public static string TT_PercentageFaceValue {
            get {
                return ResourceManager.GetString("TT_PercentageFaceValue", resourceCulture);
            }
        }
        public static string TT_PFE {
            get {
                return ResourceManager.GetString("TT_PFE", resourceCulture);
            }
        }
        public static string TT_PHMA {
            get {
                return ResourceManager.GetString("TT_PHMA", resourceCulture);
            }
        }
        public static string TT_PHO {
            get {
                return ResourceManager.GetString("TT_PHO", resourceCulture);
            }
        }
        public static string TT_PhoenixUnderlyings {
            get {
                return ResourceManager.GetString("TT_PhoenixUnderlyings", resourceCulture);
            }
        }
        public static string TT_PHP {
            get {
                return ResourceManager.GetString("TT_PHP", resourceCulture);
            }
        }
        public static string TT_PHYS {
            get {
                return ResourceManager.GetString("TT_PHYS", resourceCulture);
            }
        }
        public static string TT_PivotCcy {
            get {
                return ResourceManager.GetString("TT_PivotCcy", resourceCulture);
            }
        }
        public static string TT_PLN {
            get {
                return ResourceManager.GetString("TT_PLN", resourceCulture);
            }
        }
        public static string TT_PLWA {
            get {
                return ResourceManager.GetString("TT_PLWA", resourceCulture);
            }
        }
        public static string TT_PnL {
            get {
                return ResourceManager.GetString("TT_PnL", resourceCulture);
            }
        }
        public static string TT_PnLAttributionViewModel {
            get {
                return ResourceManager.GetString("TT_PnLAttributionViewModel", resourceCulture);
            }
        }
        public static string TT_PnLGranularity {
            get {
                return ResourceManager.GetString("TT_PnLGranularity", resourceCulture);
            }
        }
        public static string TT_PnLReconciliationViewModel {
            get {
                return ResourceManager.GetString("TT_PnLReconciliationViewModel", resourceCulture);
            }
        }
        public static string TT_PnLViewModel {
            get {
                return ResourceManager.GetString("TT_PnLViewModel", resourceCulture);
            }
        }
        public static string TT_PnLWithoutHedge {
            get {
                return ResourceManager.GetString("TT_PnLWithoutHedge", resourceCulture);
            }
        }
        public static string TT_Population {
            get {
                return ResourceManager.GetString("TT_Population", resourceCulture);
            }
        }
        public static string TT_PortfolioContentViewModel {
            get {
                return ResourceManager.GetString("TT_PortfolioContentViewModel", resourceCulture);
            }
        }
        public static string TT_PortfolioDashboardViewModel {
            get {
                return ResourceManager.GetString("TT_PortfolioDashboardViewModel", resourceCulture);
            }
        }
        public static string TT_PortfolioGranularity {
            get {
                return ResourceManager.GetString("TT_PortfolioGranularity", resourceCulture);
            }
        }
        public static string TT_PortfolioReplication {
            get {
                return ResourceManager.GetString("TT_PortfolioReplication", resourceCulture);
            }
        }
        public static string TT_PostedIM {
            get {
                return ResourceManager.GetString("TT_PostedIM", resourceCulture);
            }
        }
        public static string TT_PreferRFRCurves {
            get {
                return ResourceManager.GetString("TT_PreferRFRCurves", resourceCulture);
            }
        }
        public static string TT_PremiumError {
            get {
                return ResourceManager.GetString("TT_PremiumError", resourceCulture);
            }
        }
        public static string TT_PremiumIncludedIRDelta {
            get {
                return ResourceManager.GetString("TT_PremiumIncludedIRDelta", resourceCulture);
            }
        }
        public static string TT_PremiumType {
            get {
                return ResourceManager.GetString("TT_PremiumType", resourceCulture);
            }
        }
        public static string TT_PresetCCPParams {
            get {
                return ResourceManager.GetString("TT_PresetCCPParams", resourceCulture);
            }
        }
        public static string TT_Price_bpRunning {
            get {
                return ResourceManager.GetString("TT_Price_bpRunning", resourceCulture);
            }
        }
        public static string TT_Price_Percent {
            get {
                return ResourceManager.GetString("TT_Price_Percent", resourceCulture);
            }
        }
        public static string TT_PriceCommand {
            get {
                return ResourceManager.GetString("TT_PriceCommand", resourceCulture);
            }
        }
        public static string TT_PriceDetailsViewModel {
            get {
                return ResourceManager.GetString("TT_PriceDetailsViewModel", resourceCulture);
            }
        }
        public static string TT_Proceeds {
            get {
                return ResourceManager.GetString("TT_Proceeds", resourceCulture);
            }
        }
        public static string TT_ProductType {
            get {
                return ResourceManager.GetString("TT_ProductType", resourceCulture);
            }
        }
        public static string TT_ProductTypeCP {
            get {
                return ResourceManager.GetString("TT_ProductTypeCP", resourceCulture);
            }
        }
        public static string TT_ProjectCreditProxyRisks {
            get {
                return ResourceManager.GetString("TT_ProjectCreditProxyRisks", resourceCulture);
            }
        }
        public static string TT_ProjectionMethod {
            get {
                return ResourceManager.GetString("TT_ProjectionMethod", resourceCulture);
            }
        }
        public static string TT_PseudoDelta {
            get {
                return ResourceManager.GetString("TT_PseudoDelta", resourceCulture);
            }
        }
        public static string TT_PTF_Calculate {
            get {
                return ResourceManager.GetString("TT_PTF_Calculate", resourceCulture);
            }
        }
        public static string TT_PutStyle {
            get {
                return ResourceManager.GetString("TT_PutStyle", resourceCulture);
            }
        }
        public static string TT_PV01 {
            get {
                return ResourceManager.GetString("TT_PV01", resourceCulture);
            }
        }
        public static string TT_PVAfter {
            get {
                return ResourceManager.GetString("TT_PVAfter", resourceCulture);
            }
        }
        public static string TT_PVBefore {
            get {
                return ResourceManager.GetString("TT_PVBefore", resourceCulture);
            }
        }
        public static string TT_PvGridViewModel {
            get {
                return ResourceManager.GetString("TT_PvGridViewModel", resourceCulture);
            }
        }
        public static string TT_PvSource {
            get {
                return ResourceManager.GetString("TT_PvSource", resourceCulture);
            }
        }
        public static string TT_Quanto {
            get {
                return ResourceManager.GetString("TT_Quanto", resourceCulture);
            }
        }
        public static string TT_Quote_ {
            get {
                return ResourceManager.GetString("TT_Quote_", resourceCulture);
            }
        }
        public static string TT_QuotedSpread {
            get {
                return ResourceManager.GetString("TT_QuotedSpread", resourceCulture);
            }
        }
        public static string TT_RateCalibration {
            get {
                return ResourceManager.GetString("TT_RateCalibration", resourceCulture);
            }
        }
        public static string TT_RateDeltaEquivalent {
            get {
                return ResourceManager.GetString("TT_RateDeltaEquivalent", resourceCulture);
            }
        }
        public static string TT_RateFixingContribViewModel {
            get {
                return ResourceManager.GetString("TT_RateFixingContribViewModel", resourceCulture);
            }
        }
        public static string TT_RatingPnL {
            get {
                return ResourceManager.GetString("TT_RatingPnL", resourceCulture);
            }
        }
        public static string TT_RC {
            get {
                return ResourceManager.GetString("TT_RC", resourceCulture);
            }
        }
        public static string TT_RCR_Capital {
            get {
                return ResourceManager.GetString("TT_RCR_Capital", resourceCulture);
            }
        }
        public static string TT_RCRHedgeBook {
            get {
                return ResourceManager.GetString("TT_RCRHedgeBook", resourceCulture);
            }
        }
        public static string TT_REAL {
            get {
                return ResourceManager.GetString("TT_REAL", resourceCulture);
            }
        }
        public static string TT_RealRateVolRatio {
            get {
                return ResourceManager.GetString("TT_RealRateVolRatio", resourceCulture);
            }
        }
        public static string TT_RebaseMarketCommand {
            get {
                return ResourceManager.GetString("TT_RebaseMarketCommand", resourceCulture);
            }
        }
        public static string TT_RebaseStickiness {
            get {
                return ResourceManager.GetString("TT_RebaseStickiness", resourceCulture);
            }
        }
        public static string TT_RebaseStickinessForwardsViewModel {
            get {
                return ResourceManager.GetString("TT_RebaseStickinessForwardsViewModel", resourceCulture);
            }
        }
        public static string TT_RecalculateBondAdjustments {
            get {
                return ResourceManager.GetString("TT_RecalculateBondAdjustments", resourceCulture);
            }
        }
        public static string TT_RecalculateFutureAdjustments {
            get {
                return ResourceManager.GetString("TT_RecalculateFutureAdjustments", resourceCulture);
            }
        }
        public static string TT_RECEIVER {
            get {
                return ResourceManager.GetString("TT_RECEIVER", resourceCulture);
            }
        }
        public static string TT_ReconcilePortfolio {
            get {
                return ResourceManager.GetString("TT_ReconcilePortfolio", resourceCulture);
            }
        }
        public static string TT_RecordingFile {
            get {
                return ResourceManager.GetString("TT_RecordingFile", resourceCulture);
            }
        }
        public static string TT_RecordMacro {
            get {
                return ResourceManager.GetString("TT_RecordMacro", resourceCulture);
            }
        }
        public static string TT_Recovery_Swap {
            get {
                return ResourceManager.GetString("TT_Recovery_Swap", resourceCulture);
            }
        }
        public static string TT_RedefineParam {
            get {
                return ResourceManager.GetString("TT_RedefineParam", resourceCulture);
            }
        }
        public static string TT_ReducedTenors {
            get {
                return ResourceManager.GetString("TT_ReducedTenors", resourceCulture);
            }
        }
        public static string TT_RefineGreeks {
            get {
                return ResourceManager.GetString("TT_RefineGreeks", resourceCulture);
            }
        }
        public static string TT_RefreshEvery {
            get {
                return ResourceManager.GetString("TT_RefreshEvery", resourceCulture);
            }
        }
        public static string TT_RefreshMarkets {
            get {
                return ResourceManager.GetString("TT_RefreshMarkets", resourceCulture);
            }
        }
        public static string TT_RefreshPortfolioContent {
            get {
                return ResourceManager.GetString("TT_RefreshPortfolioContent", resourceCulture);
            }
        }
        public static string TT_REIT {
            get {
                return ResourceManager.GetString("TT_REIT", resourceCulture);
            }
        }
        public static string TT_RelativeBumps {
            get {
                return ResourceManager.GetString("TT_RelativeBumps", resourceCulture);
            }
        }
        public static string TT_RelativeError {
            get {
                return ResourceManager.GetString("TT_RelativeError", resourceCulture);
            }
        }
        public static string TT_RelativeHistoricalShock {
            get {
                return ResourceManager.GetString("TT_RelativeHistoricalShock", resourceCulture);
            }
        }
        public static string TT_RelativeShocksFromFiles {
            get {
                return ResourceManager.GetString("TT_RelativeShocksFromFiles", resourceCulture);
            }
        }
        public static string TT_RelativeStrike {
            get {
                return ResourceManager.GetString("TT_RelativeStrike", resourceCulture);
            }
        }
        public static string TT_RelativeStrikeRatio {
            get {
                return ResourceManager.GetString("TT_RelativeStrikeRatio", resourceCulture);
            }
        }
        public static string TT_RelativeValueHistoricalQuintile {
            get {
                return ResourceManager.GetString("TT_RelativeValueHistoricalQuintile", resourceCulture);
            }
        }
        public static string TT_RelativeValueSmoothing {
            get {
                return ResourceManager.GetString("TT_RelativeValueSmoothing", resourceCulture);
            }
        }
        public static string TT_RelativeVolatilityError {
            get {
                return ResourceManager.GetString("TT_RelativeVolatilityError", resourceCulture);
            }
        }
        public static string TT_RelativeWeight {
            get {
                return ResourceManager.GetString("TT_RelativeWeight", resourceCulture);
            }
        }
        public static string TT_RemoveArbitrages {
            get {
                return ResourceManager.GetString("TT_RemoveArbitrages", resourceCulture);
            }
        }
        public static string TT_RemoveBeyondCommand {
            get {
                return ResourceManager.GetString("TT_RemoveBeyondCommand", resourceCulture);
            }
        }
        public static string TT_RemoveCalendarArbitrages {
            get {
                return ResourceManager.GetString("TT_RemoveCalendarArbitrages", resourceCulture);
            }
        }
        public static string TT_RemoveErrors {
            get {
                return ResourceManager.GetString("TT_RemoveErrors", resourceCulture);
            }
        }
        public static string TT_RemoveFeedErrors {
            get {
                return ResourceManager.GetString("TT_RemoveFeedErrors", resourceCulture);
            }
        }
        public static string TT_RemoveOldRates {
            get {
                return ResourceManager.GetString("TT_RemoveOldRates", resourceCulture);
            }
        }
        public static string TT_ReplicationPortfolio {
            get {
                return ResourceManager.GetString("TT_ReplicationPortfolio", resourceCulture);
            }
        }
        public static string TT_RepoHaircut {
            get {
                return ResourceManager.GetString("TT_RepoHaircut", resourceCulture);
            }
        }
        public static string TT_ReportingCurrency {
            get {
                return ResourceManager.GetString("TT_ReportingCurrency", resourceCulture);
            }
        }
        public static string TT_ReportsCommand {
            get {
                return ResourceManager.GetString("TT_ReportsCommand", resourceCulture);
            }
        }
        public static string TT_RequiredTickersViewModel {
            get {
                return ResourceManager.GetString("TT_RequiredTickersViewModel", resourceCulture);
            }
        }
        public static string TT_RescaleWeights {
            get {
                return ResourceManager.GetString("TT_RescaleWeights", resourceCulture);
            }
        }
        public static string TT_ResetBloombergConnection {
            get {
                return ResourceManager.GetString("TT_ResetBloombergConnection", resourceCulture);
            }
        }
        public static string TT_ResetCcy {
            get {
                return ResourceManager.GetString("TT_ResetCcy", resourceCulture);
            }
        }
        public static string TT_ResetDefaults {
            get {
                return ResourceManager.GetString("TT_ResetDefaults", resourceCulture);
            }
        }
        public static string TT_ResetGrid {
            get {
                return ResourceManager.GetString("TT_ResetGrid", resourceCulture);
            }
        }
        public static string TT_ResetImpactedTables {
            get {
                return ResourceManager.GetString("TT_ResetImpactedTables", resourceCulture);
            }
        }
        public static string TT_ResetMoves {
            get {
                return ResourceManager.GetString("TT_ResetMoves", resourceCulture);
            }
        }
        public static string TT_ResetRowDefaults {
            get {
                return ResourceManager.GetString("TT_ResetRowDefaults", resourceCulture);
            }
        }
        public static string TT_ResetSelectionDefaults {
            get {
                return ResourceManager.GetString("TT_ResetSelectionDefaults", resourceCulture);
            }
        }
        public static string TT_ResetSourceOverrides {
            get {
                return ResourceManager.GetString("TT_ResetSourceOverrides", resourceCulture);
            }
        }
        public static string TT_ResetSpreads {
            get {
                return ResourceManager.GetString("TT_ResetSpreads", resourceCulture);
            }
        }
        public static string TT_ResetUnd {
            get {
                return ResourceManager.GetString("TT_ResetUnd", resourceCulture);
            }
        }
        public static string TT_ResetYieldCurveDefinitions {
            get {
                return ResourceManager.GetString("TT_ResetYieldCurveDefinitions", resourceCulture);
            }
        }
        public static string TT_ResultCcy {
            get {
                return ResourceManager.GetString("TT_ResultCcy", resourceCulture);
            }
        }
        public static string TT_ReverseDeal {
            get {
                return ResourceManager.GetString("TT_ReverseDeal", resourceCulture);
            }
        }
        public static string TT_RhoContribViewModel {
            get {
                return ResourceManager.GetString("TT_RhoContribViewModel", resourceCulture);
            }
        }
        public static string TT_RichardsonExtrapolation {
            get {
                return ResourceManager.GetString("TT_RichardsonExtrapolation", resourceCulture);
            }
        }
        public static string TT_RightToCancel {
            get {
                return ResourceManager.GetString("TT_RightToCancel", resourceCulture);
            }
        }
        public static string TT_RightToEnter {
            get {
                return ResourceManager.GetString("TT_RightToEnter", resourceCulture);
            }
        }
        public static string TT_RiskExplainedBreakDown {
            get {
                return ResourceManager.GetString("TT_RiskExplainedBreakDown", resourceCulture);
            }
        }
        public static string TT_RiskExplainedSource {
            get {
                return ResourceManager.GetString("TT_RiskExplainedSource", resourceCulture);
            }
        }
        public static string TT_RiskFactors {
            get {
                return ResourceManager.GetString("TT_RiskFactors", resourceCulture);
            }
        }
        public static string TT_RiskFilter {
            get {
                return ResourceManager.GetString("TT_RiskFilter", resourceCulture);
            }
        }
        public static string TT_RiskLimitsViewModel {
            get {
                return ResourceManager.GetString("TT_RiskLimitsViewModel", resourceCulture);
            }
        }
        public static string TT_RiskPnLGammaViewModel {
            get {
                return ResourceManager.GetString("TT_RiskPnLGammaViewModel", resourceCulture);
            }
        }
        public static string TT_RiskPnLViewModel {
            get {
                return ResourceManager.GetString("TT_RiskPnLViewModel", resourceCulture);
            }
        }
        public static string TT_RiskRelativeBumps {
            get {
                return ResourceManager.GetString("TT_RiskRelativeBumps", resourceCulture);
            }
        }
        public static string TT_RiskResCcy {
            get {
                return ResourceManager.GetString("TT_RiskResCcy", resourceCulture);
            }
        }
        public static string TT_RiskSource {
            get {
                return ResourceManager.GetString("TT_RiskSource", resourceCulture);
            }
        }
        public static string TT_RiskSourceEnum {
            get {
                return ResourceManager.GetString("TT_RiskSourceEnum", resourceCulture);
            }
        }
        public static string TT_RiskTolerance {
            get {
                return ResourceManager.GetString("TT_RiskTolerance", resourceCulture);
            }
        }
        public static string TT_RiskViewModel {
            get {
                return ResourceManager.GetString("TT_RiskViewModel", resourceCulture);
            }
        }
        public static string TT_ROBU {
            get {
                return ResourceManager.GetString("TT_ROBU", resourceCulture);
            }
        }
        public static string TT_Roll {
            get {
                return ResourceManager.GetString("TT_Roll", resourceCulture);
            }
        }
        public static string TT_RollCurves {
            get {
                return ResourceManager.GetString("TT_RollCurves", resourceCulture);
            }
        }
        public static string TT_RON {
            get {
                return ResourceManager.GetString("TT_RON", resourceCulture);
            }
        }
        public static string TT_RoundLivretAForwards {
            get {
                return ResourceManager.GetString("TT_RoundLivretAForwards", resourceCulture);
            }
        }
        public static string TT_RPV01 {
            get {
                return ResourceManager.GetString("TT_RPV01", resourceCulture);
            }
        }
        public static string TT_RR_BF {
            get {
                return ResourceManager.GetString("TT_RR_BF", resourceCulture);
            }
        }
        public static string TT_RRAO_BackToBackTrades {
            get {
                return ResourceManager.GetString("TT_RRAO_BackToBackTrades", resourceCulture);
            }
        }
        public static string TT_RRAO_Capital {
            get {
                return ResourceManager.GetString("TT_RRAO_Capital", resourceCulture);
            }
        }
        public static string TT_RRAO_Notional {
            get {
                return ResourceManager.GetString("TT_RRAO_Notional", resourceCulture);
            }
        }
        public static string TT_RRAO_Weight {
            get {
                return ResourceManager.GetString("TT_RRAO_Weight", resourceCulture);
            }
        }
        public static string TT_RRAOViewModel {
            get {
                return ResourceManager.GetString("TT_RRAOViewModel", resourceCulture);
            }
        }
        public static string TT_RSI {
            get {
                return ResourceManager.GetString("TT_RSI", resourceCulture);
            }
        }
        public static string TT_RUB {
            get {
                return ResourceManager.GetString("TT_RUB", resourceCulture);
            }
        }
        public static string TT_RUMO {
            get {
                return ResourceManager.GetString("TT_RUMO", resourceCulture);
            }
        }
        public static string TT_Run_MarketDataBulkOperations {
            get {
                return ResourceManager.GetString("TT_Run_MarketDataBulkOperations", resourceCulture);
            }
        }
    }
}
