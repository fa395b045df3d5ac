namespace MELVIFEN.Data.Properties {
    /// <summary>
    ///   Classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    public partial class Resources {
        
        public static string TT_RunAtStartUp {
            get {
                return ResourceManager.GetString("TT_RunAtStartUp", resourceCulture);
            }
        }
        
        public static string TT_RWA {
            get {
                return ResourceManager.GetString("TT_RWA", resourceCulture);
            }
        }
        
        public static string TT_Sabr_JN {
            get {
                return ResourceManager.GetString("TT_Sabr_JN", resourceCulture);
            }
        }
        
        public static string TT_SabrFormula {
            get {
                return ResourceManager.GetString("TT_SabrFormula", resourceCulture);
            }
        }
        
        public static string TT_SACCRMultiplier {
            get {
                return ResourceManager.GetString("TT_SACCRMultiplier", resourceCulture);
            }
        }
        
        public static string TT_SACCRViewModel {
            get {
                return ResourceManager.GetString("TT_SACCRViewModel", resourceCulture);
            }
        }
        
        public static string TT_SACVAFRTB_RiskSource {
            get {
                return ResourceManager.GetString("TT_SACVAFRTB_RiskSource", resourceCulture);
            }
        }
        
        public static string TT_SACVAFRTBRiskExplainedViewModel {
            get {
                return ResourceManager.GetString("TT_SACVAFRTBRiskExplainedViewModel", resourceCulture);
            }
        }
        
        public static string TT_SACVAFRTBViewModel {
            get {
                return ResourceManager.GetString("TT_SACVAFRTBViewModel", resourceCulture);
            }
        }
        
        public static string TT_SAR {
            get {
                return ResourceManager.GetString("TT_SAR", resourceCulture);
            }
        }
        
        public static string TT_SARI {
            get {
                return ResourceManager.GetString("TT_SARI", resourceCulture);
            }
        }
        
        public static string TT_SaveCRIF {
            get {
                return ResourceManager.GetString("TT_SaveCRIF", resourceCulture);
            }
        }
        
        public static string TT_SaveDeal {
            get {
                return ResourceManager.GetString("TT_SaveDeal", resourceCulture);
            }
        }
        
        public static string TT_SaveDealAs {
            get {
                return ResourceManager.GetString("TT_SaveDealAs", resourceCulture);
            }
        }
        
        public static string TT_SaveMarketDataAs {
            get {
                return ResourceManager.GetString("TT_SaveMarketDataAs", resourceCulture);
            }
        }
        
        public static string TT_SaveSyntheticMarket {
            get {
                return ResourceManager.GetString("TT_SaveSyntheticMarket", resourceCulture);
            }
        }
        
        public static string TT_SaveToDatabase {
            get {
                return ResourceManager.GetString("TT_SaveToDatabase", resourceCulture);
            }
        }
        
        public static string TT_SBM {
            get {
                return ResourceManager.GetString("TT_SBM", resourceCulture);
            }
        }
        
        public static string TT_SBMRiskExplainedViewModel {
            get {
                return ResourceManager.GetString("TT_SBMRiskExplainedViewModel", resourceCulture);
            }
        }
        
        public static string TT_SBMViewModel {
            get {
                return ResourceManager.GetString("TT_SBMViewModel", resourceCulture);
            }
        }
        
        public static string TT_ScalingMethod {
            get {
                return ResourceManager.GetString("TT_ScalingMethod", resourceCulture);
            }
        }
        
        public static string TT_ScenarioImpact {
            get {
                return ResourceManager.GetString("TT_ScenarioImpact", resourceCulture);
            }
        }
        
        public static string TT_ScenariosWithRehedge {
            get {
                return ResourceManager.GetString("TT_ScenariosWithRehedge", resourceCulture);
            }
        }
        
        public static string TT_ScheduledIMViewModel {
            get {
                return ResourceManager.GetString("TT_ScheduledIMViewModel", resourceCulture);
            }
        }
        
        public static string TT_ScriptColumns {
            get {
                return ResourceManager.GetString("TT_ScriptColumns", resourceCulture);
            }
        }
        
        public static string TT_ScriptType {
            get {
                return ResourceManager.GetString("TT_ScriptType", resourceCulture);
            }
        }
        
        public static string TT_SDRCloseViewModel {
            get {
                return ResourceManager.GetString("TT_SDRCloseViewModel", resourceCulture);
            }
        }
        
        public static string TT_SDRDifference {
            get {
                return ResourceManager.GetString("TT_SDRDifference", resourceCulture);
            }
        }
        
        public static string TT_SDRRealTimeViewModel {
            get {
                return ResourceManager.GetString("TT_SDRRealTimeViewModel", resourceCulture);
            }
        }
        
        public static string TT_SDRSystemValue {
            get {
                return ResourceManager.GetString("TT_SDRSystemValue", resourceCulture);
            }
        }
        
        public static string TT_SDRValue {
            get {
                return ResourceManager.GetString("TT_SDRValue", resourceCulture);
            }
        }
        
        public static string TT_SeasonalityContributionViewModelBase {
            get {
                return ResourceManager.GetString("TT_SeasonalityContributionViewModelBase", resourceCulture);
            }
        }
        
        public static string TT_SecurityDefinition {
            get {
                return ResourceManager.GetString("TT_SecurityDefinition", resourceCulture);
            }
        }
        
        public static string TT_SecurityPositions {
            get {
                return ResourceManager.GetString("TT_SecurityPositions", resourceCulture);
            }
        }
        
        public static string TT_Seed {
            get {
                return ResourceManager.GetString("TT_Seed", resourceCulture);
            }
        }
        
        public static string TT_SEK {
            get {
                return ResourceManager.GetString("TT_SEK", resourceCulture);
            }
        }
        
        public static string TT_SelectBook {
            get {
                return ResourceManager.GetString("TT_SelectBook", resourceCulture);
            }
        }
        
        public static string TT_SelectFieldsCommand {
            get {
                return ResourceManager.GetString("TT_SelectFieldsCommand", resourceCulture);
            }
        }
        
        public static string TT_SelectFilteredItems {
            get {
                return ResourceManager.GetString("TT_SelectFilteredItems", resourceCulture);
            }
        }
        
        public static string TT_SelectHolidays {
            get {
                return ResourceManager.GetString("TT_SelectHolidays", resourceCulture);
            }
        }
        
        public static string TT_SelectIrrelevantMarketData {
            get {
                return ResourceManager.GetString("TT_SelectIrrelevantMarketData", resourceCulture);
            }
        }
        
        public static string TT_SendToGridComputingCommand {
            get {
                return ResourceManager.GetString("TT_SendToGridComputingCommand", resourceCulture);
            }
        }
        
        public static string TT_SendToSupportCommand {
            get {
                return ResourceManager.GetString("TT_SendToSupportCommand", resourceCulture);
            }
        }
        
        public static string TT_Separator {
            get {
                return ResourceManager.GetString("TT_Separator", resourceCulture);
            }
        }
        
        public static string TT_SessionStatsViewModel {
            get {
                return ResourceManager.GetString("TT_SessionStatsViewModel", resourceCulture);
            }
        }
        
        public static string TT_SEST {
            get {
                return ResourceManager.GetString("TT_SEST", resourceCulture);
            }
        }
        
        public static string TT_Set_Concatenation {
            get {
                return ResourceManager.GetString("TT_Set_Concatenation", resourceCulture);
            }
        }
        
        public static string TT_Set_Difference {
            get {
                return ResourceManager.GetString("TT_Set_Difference", resourceCulture);
            }
        }
        
        public static string TT_Set_Intersection {
            get {
                return ResourceManager.GetString("TT_Set_Intersection", resourceCulture);
            }
        }
        
        public static string TT_Set_Union {
            get {
                return ResourceManager.GetString("TT_Set_Union", resourceCulture);
            }
        }
        
        public static string TT_SetDividendsFromBloomberg {
            get {
                return ResourceManager.GetString("TT_SetDividendsFromBloomberg", resourceCulture);
            }
        }
        
        public static string TT_SetSources {
            get {
                return ResourceManager.GetString("TT_SetSources", resourceCulture);
            }
        }
        
        public static string TT_SetSpreadCurvesAsOutright {
            get {
                return ResourceManager.GetString("TT_SetSpreadCurvesAsOutright", resourceCulture);
            }
        }
        
        public static string TT_SGD {
            get {
                return ResourceManager.GetString("TT_SGD", resourceCulture);
            }
        }
        
        public static string TT_SGSI {
            get {
                return ResourceManager.GetString("TT_SGSI", resourceCulture);
            }
        }
        
        public static string TT_ShiftBF {
            get {
                return ResourceManager.GetString("TT_ShiftBF", resourceCulture);
            }
        }
        
        public static string TT_ShiftConstantSmile {
            get {
                return ResourceManager.GetString("TT_ShiftConstantSmile", resourceCulture);
            }
        }
        
        public static string TT_ShiftContribViewModel {
            get {
                return ResourceManager.GetString("TT_ShiftContribViewModel", resourceCulture);
            }
        }
        
        public static string TT_ShiftedLogShift {
            get {
                return ResourceManager.GetString("TT_ShiftedLogShift", resourceCulture);
            }
        }
        
        public static string TT_ShiftRR {
            get {
                return ResourceManager.GetString("TT_ShiftRR", resourceCulture);
            }
        }
        
        public static string TT_ShortFutureOptions {
            get {
                return ResourceManager.GetString("TT_ShortFutureOptions", resourceCulture);
            }
        }
        
        public static string TT_ShowAuditCommand {
            get {
                return ResourceManager.GetString("TT_ShowAuditCommand", resourceCulture);
            }
        }
        
        public static string TT_ShowDetails {
            get {
                return ResourceManager.GetString("TT_ShowDetails", resourceCulture);
            }
        }
        
        public static string TT_ShowDetailsCommand {
            get {
                return ResourceManager.GetString("TT_ShowDetailsCommand", resourceCulture);
            }
        }
        
        public static string TT_ShowSelection {
            get {
                return ResourceManager.GetString("TT_ShowSelection", resourceCulture);
            }
        }
        
        public static string TT_SIMMBacktesting {
            get {
                return ResourceManager.GetString("TT_SIMMBacktesting", resourceCulture);
            }
        }
        
        public static string TT_SIMMBacktestingBreaches {
            get {
                return ResourceManager.GetString("TT_SIMMBacktestingBreaches", resourceCulture);
            }
        }
        
        public static string TT_SIMMRiskEplainedViewModel {
            get {
                return ResourceManager.GetString("TT_SIMMRiskEplainedViewModel", resourceCulture);
            }
        }
        
        public static string TT_SIMMRiskViewModel {
            get {
                return ResourceManager.GetString("TT_SIMMRiskViewModel", resourceCulture);
            }
        }
        
        public static string TT_SIMMViewModel {
            get {
                return ResourceManager.GetString("TT_SIMMViewModel", resourceCulture);
            }
        }
        
        public static string TT_SimpleBespokeMapping {
            get {
                return ResourceManager.GetString("TT_SimpleBespokeMapping", resourceCulture);
            }
        }
        
        public static string TT_SimpleBondBlotterViewModel {
            get {
                return ResourceManager.GetString("TT_SimpleBondBlotterViewModel", resourceCulture);
            }
        }
        
        public static string TT_SimpleFly {
            get {
                return ResourceManager.GetString("TT_SimpleFly", resourceCulture);
            }
        }
        
        public static string TT_SimulateFixings {
            get {
                return ResourceManager.GetString("TT_SimulateFixings", resourceCulture);
            }
        }
        
        public static string TT_SimulatePastFixings {
            get {
                return ResourceManager.GetString("TT_SimulatePastFixings", resourceCulture);
            }
        }
        
        public static string TT_SingleDateDetailedRiskExplained {
            get {
                return ResourceManager.GetString("TT_SingleDateDetailedRiskExplained", resourceCulture);
            }
        }
        
        public static string TT_SingleLookBlotterViewModel {
            get {
                return ResourceManager.GetString("TT_SingleLookBlotterViewModel", resourceCulture);
            }
        }
        
        public static string TT_SkewContribViewModel {
            get {
                return ResourceManager.GetString("TT_SkewContribViewModel", resourceCulture);
            }
        }
        
        public static string TT_SkewPRGridViewModel {
            get {
                return ResourceManager.GetString("TT_SkewPRGridViewModel", resourceCulture);
            }
        }
        
        public static string TT_SkewScenario {
            get {
                return ResourceManager.GetString("TT_SkewScenario", resourceCulture);
            }
        }
        
        public static string TT_SkewSCGridViewModel {
            get {
                return ResourceManager.GetString("TT_SkewSCGridViewModel", resourceCulture);
            }
        }
        
        public static string TT_Skip {
            get {
                return ResourceManager.GetString("TT_Skip", resourceCulture);
            }
        }
        
        public static string TT_SL {
            get {
                return ResourceManager.GetString("TT_SL", resourceCulture);
            }
        }
        
        public static string TT_SLCapGrid {
            get {
                return ResourceManager.GetString("TT_SLCapGrid", resourceCulture);
            }
        }
        
        public static string TT_SlidingPeriod {
            get {
                return ResourceManager.GetString("TT_SlidingPeriod", resourceCulture);
            }
        }
        
        public static string TT_Smile {
            get {
                return ResourceManager.GetString("TT_Smile", resourceCulture);
            }
        }
        
        public static string TT_SmileChartViewModel {
            get {
                return ResourceManager.GetString("TT_SmileChartViewModel", resourceCulture);
            }
        }
        
        public static string TT_Smooth {
            get {
                return ResourceManager.GetString("TT_Smooth", resourceCulture);
            }
        }
        
        public static string TT_SmoothBeforeContribute {
            get {
                return ResourceManager.GetString("TT_SmoothBeforeContribute", resourceCulture);
            }
        }
        
        public static string TT_SmoothingCoeff {
            get {
                return ResourceManager.GetString("TT_SmoothingCoeff", resourceCulture);
            }
        }
        
        public static string TT_Snapshot {
            get {
                return ResourceManager.GetString("TT_Snapshot", resourceCulture);
            }
        }
        
        public static string TT_SnapshotDate {
            get {
                return ResourceManager.GetString("TT_SnapshotDate", resourceCulture);
            }
        }
        
        public static string TT_SnapshotDealFilter {
            get {
                return ResourceManager.GetString("TT_SnapshotDealFilter", resourceCulture);
            }
        }
        
        public static string TT_SO_Correlation {
            get {
                return ResourceManager.GetString("TT_SO_Correlation", resourceCulture);
            }
        }
        
        public static string TT_SODMarket {
            get {
                return ResourceManager.GetString("TT_SODMarket", resourceCulture);
            }
        }
        
        public static string TT_SolvencyCapitalViewModel {
            get {
                return ResourceManager.GetString("TT_SolvencyCapitalViewModel", resourceCulture);
            }
        }
        
        public static string TT_SolverSpreadType {
            get {
                return ResourceManager.GetString("TT_SolverSpreadType", resourceCulture);
            }
        }
        
        public static string TT_SOSmileCalibration {
            get {
                return ResourceManager.GetString("TT_SOSmileCalibration", resourceCulture);
            }
        }
        
        public static string TT_SPANViewModel {
            get {
                return ResourceManager.GetString("TT_SPANViewModel", resourceCulture);
            }
        }
        
        public static string TT_Spline {
            get {
                return ResourceManager.GetString("TT_Spline", resourceCulture);
            }
        }
        
        public static string TT_Spot0 {
            get {
                return ResourceManager.GetString("TT_Spot0", resourceCulture);
            }
        }
        
        public static string TT_SpotAdditiveDeltaEquivalent {
            get {
                return ResourceManager.GetString("TT_SpotAdditiveDeltaEquivalent", resourceCulture);
            }
        }
        
        public static string TT_SpotDeltaUntil {
            get {
                return ResourceManager.GetString("TT_SpotDeltaUntil", resourceCulture);
            }
        }
        
        public static string TT_SpotDiff {
            get {
                return ResourceManager.GetString("TT_SpotDiff", resourceCulture);
            }
        }
        
        public static string TT_SpotInflationZCRatesViewModel {
            get {
                return ResourceManager.GetString("TT_SpotInflationZCRatesViewModel", resourceCulture);
            }
        }
        
        public static string TT_SpotMeasure {
            get {
                return ResourceManager.GetString("TT_SpotMeasure", resourceCulture);
            }
        }
        
        public static string TT_SpotMoneyness {
            get {
                return ResourceManager.GetString("TT_SpotMoneyness", resourceCulture);
            }
        }
        
        public static string TT_SpotMultiplicativeDeltaEquivalent {
            get {
                return ResourceManager.GetString("TT_SpotMultiplicativeDeltaEquivalent", resourceCulture);
            }
        }
        
        public static string TT_SpotOverride {
            get {
                return ResourceManager.GetString("TT_SpotOverride", resourceCulture);
            }
        }
        
        public static string TT_SpotRef {
            get {
                return ResourceManager.GetString("TT_SpotRef", resourceCulture);
            }
        }
        
        public static string TT_SpotValueDate {
            get {
                return ResourceManager.GetString("TT_SpotValueDate", resourceCulture);
            }
        }
        
        public static string TT_SPREAD {
            get {
                return ResourceManager.GetString("TT_SPREAD", resourceCulture);
            }
        }
        
        public static string TT_SpreadCapFloorBlotterViewModel {
            get {
                return ResourceManager.GetString("TT_SpreadCapFloorBlotterViewModel", resourceCulture);
            }
        }
        
        public static string TT_SpreadCapGridViewModel {
            get {
                return ResourceManager.GetString("TT_SpreadCapGridViewModel", resourceCulture);
            }
        }
        
        public static string TT_SpreadOption_Correlation {
            get {
                return ResourceManager.GetString("TT_SpreadOption_Correlation", resourceCulture);
            }
        }
        
        public static string TT_SpreadOption_Volatility {
            get {
                return ResourceManager.GetString("TT_SpreadOption_Volatility", resourceCulture);
            }
        }
        
        public static string TT_SS {
            get {
                return ResourceManager.GetString("TT_SS", resourceCulture);
            }
        }
        
        public static string TT_StandAlone {
            get {
                return ResourceManager.GetString("TT_StandAlone", resourceCulture);
            }
        }
        
        public static string TT_Start_Live_Feed {
            get {
                return ResourceManager.GetString("TT_Start_Live_Feed", resourceCulture);
            }
        }
        
        public static string TT_Start_Live_Feeds {
            get {
                return ResourceManager.GetString("TT_Start_Live_Feeds", resourceCulture);
            }
        }
        
        public static string TT_StartDate {
            get {
                return ResourceManager.GetString("TT_StartDate", resourceCulture);
            }
        }
        
        public static string TT_StartupFiles {
            get {
                return ResourceManager.GetString("TT_StartupFiles", resourceCulture);
            }
        }
        
        public static string TT_STD {
            get {
                return ResourceManager.GetString("TT_STD", resourceCulture);
            }
        }
        
        public static string TT_STD2 {
            get {
                return ResourceManager.GetString("TT_STD2", resourceCulture);
            }
        }
        
        public static string TT_Steepening_Flattening {
            get {
                return ResourceManager.GetString("TT_Steepening_Flattening", resourceCulture);
            }
        }
        
        public static string TT_StepInDate {
            get {
                return ResourceManager.GetString("TT_StepInDate", resourceCulture);
            }
        }
        
        public static string TT_Stickiness {
            get {
                return ResourceManager.GetString("TT_Stickiness", resourceCulture);
            }
        }
        
        public static string TT_Stop_Live_Feed {
            get {
                return ResourceManager.GetString("TT_Stop_Live_Feed", resourceCulture);
            }
        }
        
        public static string TT_Stop_Live_Feeds {
            get {
                return ResourceManager.GetString("TT_Stop_Live_Feeds", resourceCulture);
            }
        }
        
        public static string TT_StopOnError {
            get {
                return ResourceManager.GetString("TT_StopOnError", resourceCulture);
            }
        }
        
        public static string TT_StopRecordingMacro {
            get {
                return ResourceManager.GetString("TT_StopRecordingMacro", resourceCulture);
            }
        }
        
        public static string TT_StoreNettingSets {
            get {
                return ResourceManager.GetString("TT_StoreNettingSets", resourceCulture);
            }
        }
        
        public static string TT_StraddleStrike {
            get {
                return ResourceManager.GetString("TT_StraddleStrike", resourceCulture);
            }
        }
        
        public static string TT_Stratification {
            get {
                return ResourceManager.GetString("TT_Stratification", resourceCulture);
            }
        }
        
        public static string TT_Strike_Volatility {
            get {
                return ResourceManager.GetString("TT_Strike_Volatility", resourceCulture);
            }
        }
        
        public static string TT_StrikeAndAmortRate {
            get {
                return ResourceManager.GetString("TT_StrikeAndAmortRate", resourceCulture);
            }
        }
        
        public static string TT_StrikeType {
            get {
                return ResourceManager.GetString("TT_StrikeType", resourceCulture);
            }
        }
        
        public static string TT_StructureTauxViewModel {
            get {
                return ResourceManager.GetString("TT_StructureTauxViewModel", resourceCulture);
            }
        }
        
        public static string TT_SubtractBase {
            get {
                return ResourceManager.GetString("TT_SubtractBase", resourceCulture);
            }
        }
        
        public static string TT_SubtractBaseMarket {
            get {
                return ResourceManager.GetString("TT_SubtractBaseMarket", resourceCulture);
            }
        }
        
        public static string TT_SubtractConvexity {
            get {
                return ResourceManager.GetString("TT_SubtractConvexity", resourceCulture);
            }
        }
        
        public static string TT_SubtractMean {
            get {
                return ResourceManager.GetString("TT_SubtractMean", resourceCulture);
            }
        }
        
        public static string TT_Summer {
            get {
                return ResourceManager.GetString("TT_Summer", resourceCulture);
            }
        }
        
        public static string TT_Swap {
            get {
                return ResourceManager.GetString("TT_Swap", resourceCulture);
            }
        }
        
        public static string TT_SwapCurvesAsSpreadVsBondCurve {
            get {
                return ResourceManager.GetString("TT_SwapCurvesAsSpreadVsBondCurve", resourceCulture);
            }
        }
        
        public static string TT_SwapCurvesAsSpreadVsMainDiscountCurve {
            get {
                return ResourceManager.GetString("TT_SwapCurvesAsSpreadVsMainDiscountCurve", resourceCulture);
            }
        }
        
        public static string TT_SwapCurvesAsSpreadVsMainSwapCurve {
            get {
                return ResourceManager.GetString("TT_SwapCurvesAsSpreadVsMainSwapCurve", resourceCulture);
            }
        }
        
        public static string TT_SwapGrid {
            get {
                return ResourceManager.GetString("TT_SwapGrid", resourceCulture);
            }
        }
        
        public static string TT_Swaption {
            get {
                return ResourceManager.GetString("TT_Swaption", resourceCulture);
            }
        }
        
        public static string TT_SwaptionBlotterViewModel {
            get {
                return ResourceManager.GetString("TT_SwaptionBlotterViewModel", resourceCulture);
            }
        }
        
        public static string TT_SwaptionMidCurvesViewModel {
            get {
                return ResourceManager.GetString("TT_SwaptionMidCurvesViewModel", resourceCulture);
            }
        }
        
        public static string TT_SwaptionRateType {
            get {
                return ResourceManager.GetString("TT_SwaptionRateType", resourceCulture);
            }
        }
        
        public static string TT_SwaptionSourceType {
            get {
                return ResourceManager.GetString("TT_SwaptionSourceType", resourceCulture);
            }
        }
        
        public static string TT_SwaptionStraddles {
            get {
                return ResourceManager.GetString("TT_SwaptionStraddles", resourceCulture);
            }
        }
        
        public static string TT_SwaptionTenor {
            get {
                return ResourceManager.GetString("TT_SwaptionTenor", resourceCulture);
            }
        }
        
        public static string TT_SwaptionUnderlying {
            get {
                return ResourceManager.GetString("TT_SwaptionUnderlying", resourceCulture);
            }
        }
        
        public static string TT_SwapUnd {
            get {
                return ResourceManager.GetString("TT_SwapUnd", resourceCulture);
            }
        }
        
        public static string TT_SwapUnderlying {
            get {
                return ResourceManager.GetString("TT_SwapUnderlying", resourceCulture);
            }
        }
        
        public static string TT_SwitchXCCYToRFR {
            get {
                return ResourceManager.GetString("TT_SwitchXCCYToRFR", resourceCulture);
            }
        }
        
        public static string TT_SystemPrice {
            get {
                return ResourceManager.GetString("TT_SystemPrice", resourceCulture);
            }
        }
        
        public static string TT_SystemRecovery {
            get {
                return ResourceManager.GetString("TT_SystemRecovery", resourceCulture);
            }
        }
        
        public static string TT_SystemSmile {
            get {
                return ResourceManager.GetString("TT_SystemSmile", resourceCulture);
            }
        }
        
        public static string TT_SystemValue {
            get {
                return ResourceManager.GetString("TT_SystemValue", resourceCulture);
            }
        }
        
        public static string TT_SystemVol {
            get {
                return ResourceManager.GetString("TT_SystemVol", resourceCulture);
            }
        }
        
        public static string TT_TAG {
            get {
                return ResourceManager.GetString("TT_TAG", resourceCulture);
            }
        }
        
        public static string TT_TARF_Leverage {
            get {
                return ResourceManager.GetString("TT_TARF_Leverage", resourceCulture);
            }
        }
        
        public static string TT_TARF_Target {
            get {
                return ResourceManager.GetString("TT_TARF_Target", resourceCulture);
            }
        }
        
        public static string TT_TerminalFXCorrelation {
            get {
                return ResourceManager.GetString("TT_TerminalFXCorrelation", resourceCulture);
            }
        }
        
        public static string TT_TerminalMeasure {
            get {
                return ResourceManager.GetString("TT_TerminalMeasure", resourceCulture);
            }
        }
        
        public static string TT_THB {
            get {
                return ResourceManager.GetString("TT_THB", resourceCulture);
            }
        }
        
        public static string TT_THBA {
            get {
                return ResourceManager.GetString("TT_THBA", resourceCulture);
            }
        }
        
        public static string TT_Theta {
            get {
                return ResourceManager.GetString("TT_Theta", resourceCulture);
            }
        }
        
        public static string TT_ThetaEquivalent {
            get {
                return ResourceManager.GetString("TT_ThetaEquivalent", resourceCulture);
            }
        }
        
        public static string TT_THO {
            get {
                return ResourceManager.GetString("TT_THO", resourceCulture);
            }
        }
        
        public static string TT_Threshold {
            get {
                return ResourceManager.GetString("TT_Threshold", resourceCulture);
            }
        }
        
        public static string TT_ThrowOnErrors {
            get {
                return ResourceManager.GetString("TT_ThrowOnErrors", resourceCulture);
            }
        }
        
        public static string TT_ThrowOnMissingMarketData {
            get {
                return ResourceManager.GetString("TT_ThrowOnMissingMarketData", resourceCulture);
            }
        }
        
        public static string TT_TimeInterpolation {
            get {
                return ResourceManager.GetString("TT_TimeInterpolation", resourceCulture);
            }
        }
        
        public static string TT_TND {
            get {
                return ResourceManager.GetString("TT_TND", resourceCulture);
            }
        }
        
        public static string TT_TNO {
            get {
                return ResourceManager.GetString("TT_TNO", resourceCulture);
            }
        }
        
        public static string TT_ToleranceInDays {
            get {
                return ResourceManager.GetString("TT_ToleranceInDays", resourceCulture);
            }
        }
        
        public static string TT_TrackingErrorStatsViewModel {
            get {
                return ResourceManager.GetString("TT_TrackingErrorStatsViewModel", resourceCulture);
            }
        }
        
        public static string TT_TrackingErrorViewModel {
            get {
                return ResourceManager.GetString("TT_TrackingErrorViewModel", resourceCulture);
            }
        }
        
        public static string TT_TradeDate {
            get {
                return ResourceManager.GetString("TT_TradeDate", resourceCulture);
            }
        }
        
        public static string TT_TraditionFlatSwaptionFormat {
            get {
                return ResourceManager.GetString("TT_TraditionFlatSwaptionFormat", resourceCulture);
            }
        }
        
        public static string TT_TrancheGridViewModel {
            get {
                return ResourceManager.GetString("TT_TrancheGridViewModel", resourceCulture);
            }
        }
        
        public static string TT_TrancheletSpread {
            get {
                return ResourceManager.GetString("TT_TrancheletSpread", resourceCulture);
            }
        }
        
        public static string TT_TRIS {
            get {
                return ResourceManager.GetString("TT_TRIS", resourceCulture);
            }
        }
        
        public static string TT_TRY {
            get {
                return ResourceManager.GetString("TT_TRY", resourceCulture);
            }
        }
        
        public static string TT_TWD {
            get {
                return ResourceManager.GetString("TT_TWD", resourceCulture);
            }
        }
        
        public static string TT_TWO {
            get {
                return ResourceManager.GetString("TT_TWO", resourceCulture);
            }
        }
        
        public static string TT_TwoSwaps {
            get {
                return ResourceManager.GetString("TT_TwoSwaps", resourceCulture);
            }
        }
        
        public static string TT_TWTA {
            get {
                return ResourceManager.GetString("TT_TWTA", resourceCulture);
            }
        }
        
        public static string TT_TypeSpecificOperation {
            get {
                return ResourceManager.GetString("TT_TypeSpecificOperation", resourceCulture);
            }
        }
        
        public static string TT_UGKA {
            get {
                return ResourceManager.GetString("TT_UGKA", resourceCulture);
            }
        }
        
        public static string TT_UGO {
            get {
                return ResourceManager.GetString("TT_UGO", resourceCulture);
            }
        }
        
        public static string TT_UGX {
            get {
                return ResourceManager.GetString("TT_UGX", resourceCulture);
            }
        }
        
        public static string TT_UMRJurisdiction {
            get {
                return ResourceManager.GetString("TT_UMRJurisdiction", resourceCulture);
            }
        }
        
        public static string TT_UndoMoves {
            get {
                return ResourceManager.GetString("TT_UndoMoves", resourceCulture);
            }
        }
        
        public static string TT_UnexplainedPerType {
            get {
                return ResourceManager.GetString("TT_UnexplainedPerType", resourceCulture);
            }
        }
        
        public static string TT_Unilateral_CVA_DVA {
            get {
                return ResourceManager.GetString("TT_Unilateral_CVA_DVA", resourceCulture);
            }
        }
        
        public static string TT_UnitPremium {
            get {
                return ResourceManager.GetString("TT_UnitPremium", resourceCulture);
            }
        }
        
        public static string TT_UpdateFutureTenors {
            get {
                return ResourceManager.GetString("TT_UpdateFutureTenors", resourceCulture);
            }
        }
        
        public static string TT_UpdateMissingfixingsNotifications {
            get {
                return ResourceManager.GetString("TT_UpdateMissingfixingsNotifications", resourceCulture);
            }
        }
        
        public static string TT_UpdateSelection {
            get {
                return ResourceManager.GetString("TT_UpdateSelection", resourceCulture);
            }
        }
        
        public static string TT_UpperLeftCell {
            get {
                return ResourceManager.GetString("TT_UpperLeftCell", resourceCulture);
            }
        }
        
        public static string TT_USD {
            get {
                return ResourceManager.GetString("TT_USD", resourceCulture);
            }
        }
        
        public static string TT_UseCurrencyCalendar {
            get {
                return ResourceManager.GetString("TT_UseCurrencyCalendar", resourceCulture);
            }
        }
        
        public static string TT_UseDealCurrency {
            get {
                return ResourceManager.GetString("TT_UseDealCurrency", resourceCulture);
            }
        }
        
        public static string TT_UseDealMaturityDate {
            get {
                return ResourceManager.GetString("TT_UseDealMaturityDate", resourceCulture);
            }
        }
        
        public static string TT_UseDefaultMarket {
            get {
                return ResourceManager.GetString("TT_UseDefaultMarket", resourceCulture);
            }
        }
        
        public static string TT_UseForLeverageRatio {
            get {
                return ResourceManager.GetString("TT_UseForLeverageRatio", resourceCulture);
            }
        }
        
        public static string TT_UseGenericTenors {
            get {
                return ResourceManager.GetString("TT_UseGenericTenors", resourceCulture);
            }
        }
        
        public static string TT_UseGenericTenorsForBondCurves {
            get {
                return ResourceManager.GetString("TT_UseGenericTenorsForBondCurves", resourceCulture);
            }
        }
        
        public static string TT_UseIRSABRVolatility {
            get {
                return ResourceManager.GetString("TT_UseIRSABRVolatility", resourceCulture);
            }
        }
        
        public static string TT_UseIRStrikeVolatility {
            get {
                return ResourceManager.GetString("TT_UseIRStrikeVolatility", resourceCulture);
            }
        }
        
        public static string TT_UseLatestBetaAndShift {
            get {
                return ResourceManager.GetString("TT_UseLatestBetaAndShift", resourceCulture);
            }
        }
        
        public static string TT_UseOneFactorOnRates {
            get {
                return ResourceManager.GetString("TT_UseOneFactorOnRates", resourceCulture);
            }
        }
    }
}
