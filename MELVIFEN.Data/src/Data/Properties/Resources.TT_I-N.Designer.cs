namespace MELVIFEN.Data.Properties {
    public partial class Resources {
        
        public static string TT_IMCCPsViewModel {
            get {
                return ResourceManager.GetString("TT_IMCCPsViewModel", resourceCulture);
            }
        }
        
        public static string TT_IMDashboardViewModel {
            get {
                return ResourceManager.GetString("TT_IMDashboardViewModel", resourceCulture);
            }
        }
        
        public static string TT_IMhVaR {
            get {
                return ResourceManager.GetString("TT_IMhVaR", resourceCulture);
            }
        }
        
        public static string TT_IMM {
            get {
                return ResourceManager.GetString("TT_IMM", resourceCulture);
            }
        }
        
        public static string TT_IMMAUD {
            get {
                return ResourceManager.GetString("TT_IMMAUD", resourceCulture);
            }
        }
        
        public static string TT_IMMCAD {
            get {
                return ResourceManager.GetString("TT_IMMCAD", resourceCulture);
            }
        }
        
        public static string TT_IMMNZD {
            get {
                return ResourceManager.GetString("TT_IMMNZD", resourceCulture);
            }
        }
        
        public static string TT_ImpactedMarketData {
            get {
                return ResourceManager.GetString("TT_ImpactedMarketData", resourceCulture);
            }
        }
        
        public static string TT_ImplyContinuousDividendsFromForwards {
            get {
                return ResourceManager.GetString("TT_ImplyContinuousDividendsFromForwards", resourceCulture);
            }
        }
        
        public static string TT_ImportanceSampling {
            get {
                return ResourceManager.GetString("TT_ImportanceSampling", resourceCulture);
            }
        }
        
        public static string TT_Include_First_Fixing {
            get {
                return ResourceManager.GetString("TT_Include_First_Fixing", resourceCulture);
            }
        }
        
        public static string TT_IncludeCrossEffects {
            get {
                return ResourceManager.GetString("TT_IncludeCrossEffects", resourceCulture);
            }
        }
        
        public static string TT_IncludeDividendsInReturns {
            get {
                return ResourceManager.GetString("TT_IncludeDividendsInReturns", resourceCulture);
            }
        }
        
        public static string TT_IncludeFixingAtPricingDate {
            get {
                return ResourceManager.GetString("TT_IncludeFixingAtPricingDate", resourceCulture);
            }
        }
        
        public static string TT_IncludePastFlows {
            get {
                return ResourceManager.GetString("TT_IncludePastFlows", resourceCulture);
            }
        }
        
        public static string TT_IncludePaymentAtValueDate {
            get {
                return ResourceManager.GetString("TT_IncludePaymentAtValueDate", resourceCulture);
            }
        }
        
        public static string TT_IncludePhysicalExercises {
            get {
                return ResourceManager.GetString("TT_IncludePhysicalExercises", resourceCulture);
            }
        }
        
        public static string TT_IncludePortfolioInOutput {
            get {
                return ResourceManager.GetString("TT_IncludePortfolioInOutput", resourceCulture);
            }
        }
        
        public static string TT_IncomingDealsGUIFolder {
            get {
                return ResourceManager.GetString("TT_IncomingDealsGUIFolder", resourceCulture);
            }
        }
        
        public static string TT_IncomingDealsSTPFolder {
            get {
                return ResourceManager.GetString("TT_IncomingDealsSTPFolder", resourceCulture);
            }
        }
        
        public static string TT_IncrementalDeals {
            get {
                return ResourceManager.GetString("TT_IncrementalDeals", resourceCulture);
            }
        }
        
        public static string TT_IncrementalType {
            get {
                return ResourceManager.GetString("TT_IncrementalType", resourceCulture);
            }
        }
        
        public static string TT_IncrementalXVACalculateXVA {
            get {
                return ResourceManager.GetString("TT_IncrementalXVACalculateXVA", resourceCulture);
            }
        }
        
        public static string TT_IncrementalXVACreatePortfolioView {
            get {
                return ResourceManager.GetString("TT_IncrementalXVACreatePortfolioView", resourceCulture);
            }
        }
        
        public static string TT_IncrementalXVAPortfolioView {
            get {
                return ResourceManager.GetString("TT_IncrementalXVAPortfolioView", resourceCulture);
            }
        }
        
        public static string TT_INF_Delta {
            get {
                return ResourceManager.GetString("TT_INF_Delta", resourceCulture);
            }
        }
        
        public static string TT_InflationCurveContribViewModel {
            get {
                return ResourceManager.GetString("TT_InflationCurveContribViewModel", resourceCulture);
            }
        }
        
        public static string TT_InflationIndex {
            get {
                return ResourceManager.GetString("TT_InflationIndex", resourceCulture);
            }
        }
        
        public static string TT_InflationIndexViewModel {
            get {
                return ResourceManager.GetString("TT_InflationIndexViewModel", resourceCulture);
            }
        }
        
        public static string TT_InflationVolContribViewModel {
            get {
                return ResourceManager.GetString("TT_InflationVolContribViewModel", resourceCulture);
            }
        }
        
        public static string TT_InheritsFromBaseMarket {
            get {
                return ResourceManager.GetString("TT_InheritsFromBaseMarket", resourceCulture);
            }
        }
        
        public static string TT_InitialDate {
            get {
                return ResourceManager.GetString("TT_InitialDate", resourceCulture);
            }
        }
        
        public static string TT_InitialMargin {
            get {
                return ResourceManager.GetString("TT_InitialMargin", resourceCulture);
            }
        }
        
        public static string TT_INMU {
            get {
                return ResourceManager.GetString("TT_INMU", resourceCulture);
            }
        }
        
        public static string TT_INO {
            get {
                return ResourceManager.GetString("TT_INO", resourceCulture);
            }
        }
        
        public static string TT_INR {
            get {
                return ResourceManager.GetString("TT_INR", resourceCulture);
            }
        }
        
        public static string TT_InstantaneousIntensity {
            get {
                return ResourceManager.GetString("TT_InstantaneousIntensity", resourceCulture);
            }
        }
        
        public static string TT_InstantanousConvenienceYield {
            get {
                return ResourceManager.GetString("TT_InstantanousConvenienceYield", resourceCulture);
            }
        }
        
        public static string TT_InstantanousForwardRate {
            get {
                return ResourceManager.GetString("TT_InstantanousForwardRate", resourceCulture);
            }
        }
        
        public static string TT_InstantanousInflationRate {
            get {
                return ResourceManager.GetString("TT_InstantanousInflationRate", resourceCulture);
            }
        }
        
        public static string TT_InstantCommodityView {
            get {
                return ResourceManager.GetString("TT_InstantCommodityView", resourceCulture);
            }
        }
        
        public static string TT_InstantForwardsView {
            get {
                return ResourceManager.GetString("TT_InstantForwardsView", resourceCulture);
            }
        }
        
        public static string TT_InstantIntensityView {
            get {
                return ResourceManager.GetString("TT_InstantIntensityView", resourceCulture);
            }
        }
        
        public static string TT_InstrumentCarry {
            get {
                return ResourceManager.GetString("TT_InstrumentCarry", resourceCulture);
            }
        }
        
        public static string TT_InstrumentRollDown {
            get {
                return ResourceManager.GetString("TT_InstrumentRollDown", resourceCulture);
            }
        }
        
        public static string TT_Interpolate {
            get {
                return ResourceManager.GetString("TT_Interpolate", resourceCulture);
            }
        }
        
        public static string TT_Interpolated_Fixing {
            get {
                return ResourceManager.GetString("TT_Interpolated_Fixing", resourceCulture);
            }
        }
        
        public static string TT_IR_Alpha {
            get {
                return ResourceManager.GetString("TT_IR_Alpha", resourceCulture);
            }
        }
        
        public static string TT_IR_Delta {
            get {
                return ResourceManager.GetString("TT_IR_Delta", resourceCulture);
            }
        }
        
        public static string TT_IR_Gamma {
            get {
                return ResourceManager.GetString("TT_IR_Gamma", resourceCulture);
            }
        }
        
        public static string TT_IR_Rho {
            get {
                return ResourceManager.GetString("TT_IR_Rho", resourceCulture);
            }
        }
        
        public static string TT_IR_Smile_Model {
            get {
                return ResourceManager.GetString("TT_IR_Smile_Model", resourceCulture);
            }
        }
        
        public static string TT_IR_Vega {
            get {
                return ResourceManager.GetString("TT_IR_Vega", resourceCulture);
            }
        }
        
        public static string TT_IR_Volatility {
            get {
                return ResourceManager.GetString("TT_IR_Volatility", resourceCulture);
            }
        }
        
        public static string TT_IRC {
            get {
                return ResourceManager.GetString("TT_IRC", resourceCulture);
            }
        }
        
        public static string TT_IRC_LiquidityHorizon {
            get {
                return ResourceManager.GetString("TT_IRC_LiquidityHorizon", resourceCulture);
            }
        }
        
        public static string TT_IRCViewModel {
            get {
                return ResourceManager.GetString("TT_IRCViewModel", resourceCulture);
            }
        }
        
        public static string TT_IRNoteworthyStrikes {
            get {
                return ResourceManager.GetString("TT_IRNoteworthyStrikes", resourceCulture);
            }
        }
        
        public static string TT_IRRega {
            get {
                return ResourceManager.GetString("TT_IRRega", resourceCulture);
            }
        }
        
        public static string TT_IRSABRVolCalibrationViewModel {
            get {
                return ResourceManager.GetString("TT_IRSABRVolCalibrationViewModel", resourceCulture);
            }
        }
        
        public static string TT_IRSE {
            get {
                return ResourceManager.GetString("TT_IRSE", resourceCulture);
            }
        }
        
        public static string TT_IRSega {
            get {
                return ResourceManager.GetString("TT_IRSega", resourceCulture);
            }
        }
        
        public static string TT_IRStrikeVolCalibrationViewModel {
            get {
                return ResourceManager.GetString("TT_IRStrikeVolCalibrationViewModel", resourceCulture);
            }
        }
        
        public static string TT_IRVolDynamics {
            get {
                return ResourceManager.GetString("TT_IRVolDynamics", resourceCulture);
            }
        }
        
        public static string TT_IRVolDynamics_Normal {
            get {
                return ResourceManager.GetString("TT_IRVolDynamics_Normal", resourceCulture);
            }
        }
        
        public static string TT_IRVolDynamics_SigmaBeta {
            get {
                return ResourceManager.GetString("TT_IRVolDynamics_SigmaBeta", resourceCulture);
            }
        }
        
        public static string TT_IRVolType {
            get {
                return ResourceManager.GetString("TT_IRVolType", resourceCulture);
            }
        }
        
        public static string TT_ISDARecovery {
            get {
                return ResourceManager.GetString("TT_ISDARecovery", resourceCulture);
            }
        }
        
        public static string TT_ISK {
            get {
                return ResourceManager.GetString("TT_ISK", resourceCulture);
            }
        }
        
        public static string TT_IsParallel {
            get {
                return ResourceManager.GetString("TT_IsParallel", resourceCulture);
            }
        }
        
        public static string TT_ISRE {
            get {
                return ResourceManager.GetString("TT_ISRE", resourceCulture);
            }
        }
        
        public static string TT_IsStockPledged {
            get {
                return ResourceManager.GetString("TT_IsStockPledged", resourceCulture);
            }
        }
        
        public static string TT_IsUpOnly {
            get {
                return ResourceManager.GetString("TT_IsUpOnly", resourceCulture);
            }
        }
        
        public static string TT_IsWorstOf {
            get {
                return ResourceManager.GetString("TT_IsWorstOf", resourceCulture);
            }
        }
        
        public static string TT_ITMProbability {
            get {
                return ResourceManager.GetString("TT_ITMProbability", resourceCulture);
            }
        }
        
        public static string TT_JCIR {
            get {
                return ResourceManager.GetString("TT_JCIR", resourceCulture);
            }
        }
        
        public static string TT_JCIR_TS {
            get {
                return ResourceManager.GetString("TT_JCIR_TS", resourceCulture);
            }
        }
        
        public static string TT_JoinEntitiesFromFileCommand {
            get {
                return ResourceManager.GetString("TT_JoinEntitiesFromFileCommand", resourceCulture);
            }
        }
        
        public static string TT_JPTO {
            get {
                return ResourceManager.GetString("TT_JPTO", resourceCulture);
            }
        }
        
        public static string TT_JPY {
            get {
                return ResourceManager.GetString("TT_JPY", resourceCulture);
            }
        }
        
        public static string TT_JTDImpact {
            get {
                return ResourceManager.GetString("TT_JTDImpact", resourceCulture);
            }
        }
        
        public static string TT_JumpToDefault {
            get {
                return ResourceManager.GetString("TT_JumpToDefault", resourceCulture);
            }
        }
        
        public static string TT_KeepSourceStructure {
            get {
                return ResourceManager.GetString("TT_KeepSourceStructure", resourceCulture);
            }
        }
        
        public static string TT_KeepTargetStructure {
            get {
                return ResourceManager.GetString("TT_KeepTargetStructure", resourceCulture);
            }
        }
        
        public static string TT_KeepTargetStructureAndTenors {
            get {
                return ResourceManager.GetString("TT_KeepTargetStructureAndTenors", resourceCulture);
            }
        }
        
        public static string TT_KENA {
            get {
                return ResourceManager.GetString("TT_KENA", resourceCulture);
            }
        }
        
        public static string TT_KEO {
            get {
                return ResourceManager.GetString("TT_KEO", resourceCulture);
            }
        }
        
        public static string TT_KES {
            get {
                return ResourceManager.GetString("TT_KES", resourceCulture);
            }
        }
        
        public static string TT_KnockObservation {
            get {
                return ResourceManager.GetString("TT_KnockObservation", resourceCulture);
            }
        }
        
        public static string TT_KRO {
            get {
                return ResourceManager.GetString("TT_KRO", resourceCulture);
            }
        }
        
        public static string TT_KRSE {
            get {
                return ResourceManager.GetString("TT_KRSE", resourceCulture);
            }
        }
        
        public static string TT_KRW {
            get {
                return ResourceManager.GetString("TT_KRW", resourceCulture);
            }
        }
        
        public static string TT_KVA {
            get {
                return ResourceManager.GetString("TT_KVA", resourceCulture);
            }
        }
        
        public static string TT_KVA_ccr {
            get {
                return ResourceManager.GetString("TT_KVA_ccr", resourceCulture);
            }
        }
        
        public static string TT_KVA_cva {
            get {
                return ResourceManager.GetString("TT_KVA_cva", resourceCulture);
            }
        }
        
        public static string TT_KVA_mr {
            get {
                return ResourceManager.GetString("TT_KVA_mr", resourceCulture);
            }
        }
        
        public static string TT_KVACapitalMultiplier {
            get {
                return ResourceManager.GetString("TT_KVACapitalMultiplier", resourceCulture);
            }
        }
        
        public static string TT_KVACostOfCapital {
            get {
                return ResourceManager.GetString("TT_KVACostOfCapital", resourceCulture);
            }
        }
        
        public static string TT_KVAmr {
            get {
                return ResourceManager.GetString("TT_KVAmr", resourceCulture);
            }
        }
        
        public static string TT_kWh {
            get {
                return ResourceManager.GetString("TT_kWh", resourceCulture);
            }
        }
        
        public static string TT_KZAL {
            get {
                return ResourceManager.GetString("TT_KZAL", resourceCulture);
            }
        }
        
        public static string TT_KZO {
            get {
                return ResourceManager.GetString("TT_KZO", resourceCulture);
            }
        }
        
        public static string TT_KZT {
            get {
                return ResourceManager.GetString("TT_KZT", resourceCulture);
            }
        }
        
        public static string TT_LastBreakClauseDate {
            get {
                return ResourceManager.GetString("TT_LastBreakClauseDate", resourceCulture);
            }
        }
        
        public static string TT_LastExpiryDate {
            get {
                return ResourceManager.GetString("TT_LastExpiryDate", resourceCulture);
            }
        }
        
        public static string TT_LastFixingDate {
            get {
                return ResourceManager.GetString("TT_LastFixingDate", resourceCulture);
            }
        }
        
        public static string TT_LastPaymentDate {
            get {
                return ResourceManager.GetString("TT_LastPaymentDate", resourceCulture);
            }
        }
        
        public static string TT_LastVersionOnly {
            get {
                return ResourceManager.GetString("TT_LastVersionOnly", resourceCulture);
            }
        }
        
        public static string TT_LB {
            get {
                return ResourceManager.GetString("TT_LB", resourceCulture);
            }
        }
        
        public static string TT_LEI {
            get {
                return ResourceManager.GetString("TT_LEI", resourceCulture);
            }
        }
        
        public static string TT_Leverage {
            get {
                return ResourceManager.GetString("TT_Leverage", resourceCulture);
            }
        }
        
        public static string TT_LeverageViewModel {
            get {
                return ResourceManager.GetString("TT_LeverageViewModel", resourceCulture);
            }
        }
        
        public static string TT_LGD {
            get {
                return ResourceManager.GetString("TT_LGD", resourceCulture);
            }
        }
        
        public static string TT_LinearOnCorrel {
            get {
                return ResourceManager.GetString("TT_LinearOnCorrel", resourceCulture);
            }
        }
        
        public static string TT_LinearRegressionScenario {
            get {
                return ResourceManager.GetString("TT_LinearRegressionScenario", resourceCulture);
            }
        }
        
        public static string TT_LiquiditySpread {
            get {
                return ResourceManager.GetString("TT_LiquiditySpread", resourceCulture);
            }
        }
        
        public static string TT_LiveDealEvent {
            get {
                return ResourceManager.GetString("TT_LiveDealEvent", resourceCulture);
            }
        }
        
        public static string TT_LivretGridViewModel {
            get {
                return ResourceManager.GetString("TT_LivretGridViewModel", resourceCulture);
            }
        }
        
        public static string TT_LoadCRIF {
            get {
                return ResourceManager.GetString("TT_LoadCRIF", resourceCulture);
            }
        }
        
        public static string TT_LoadEntitiesFromFileCommand {
            get {
                return ResourceManager.GetString("TT_LoadEntitiesFromFileCommand", resourceCulture);
            }
        }
        
        public static string TT_LoadFiles {
            get {
                return ResourceManager.GetString("TT_LoadFiles", resourceCulture);
            }
        }
        
        public static string TT_LoadIRSmileFromBloombergTerminal {
            get {
                return ResourceManager.GetString("TT_LoadIRSmileFromBloombergTerminal", resourceCulture);
            }
        }
        
        public static string TT_LoadPast {
            get {
                return ResourceManager.GetString("TT_LoadPast", resourceCulture);
            }
        }
        
        public static string TT_LoadPastCommand {
            get {
                return ResourceManager.GetString("TT_LoadPastCommand", resourceCulture);
            }
        }
        
        public static string TT_LoadPortfolioContent {
            get {
                return ResourceManager.GetString("TT_LoadPortfolioContent", resourceCulture);
            }
        }
        
        public static string TT_LoadResultsFromDatabase {
            get {
                return ResourceManager.GetString("TT_LoadResultsFromDatabase", resourceCulture);
            }
        }
        
        public static string TT_LoadResultsFromDatabaseFilter {
            get {
                return ResourceManager.GetString("TT_LoadResultsFromDatabaseFilter", resourceCulture);
            }
        }
        
        public static string TT_LoadVolMatrixFromExcel {
            get {
                return ResourceManager.GetString("TT_LoadVolMatrixFromExcel", resourceCulture);
            }
        }
        
        public static string TT_LocalizeCurveRisks {
            get {
                return ResourceManager.GetString("TT_LocalizeCurveRisks", resourceCulture);
            }
        }
        
        public static string TT_LocalPortfolio {
            get {
                return ResourceManager.GetString("TT_LocalPortfolio", resourceCulture);
            }
        }
        
        public static string TT_LocalVolSmoothing {
            get {
                return ResourceManager.GetString("TT_LocalVolSmoothing", resourceCulture);
            }
        }
        
        public static string TT_LogVol {
            get {
                return ResourceManager.GetString("TT_LogVol", resourceCulture);
            }
        }
        
        public static string TT_LossDensity {
            get {
                return ResourceManager.GetString("TT_LossDensity", resourceCulture);
            }
        }
        
        public static string TT_MAD {
            get {
                return ResourceManager.GetString("TT_MAD", resourceCulture);
            }
        }
        
        public static string TT_MAO {
            get {
                return ResourceManager.GetString("TT_MAO", resourceCulture);
            }
        }
        
        public static string TT_MarginalImpact {
            get {
                return ResourceManager.GetString("TT_MarginalImpact", resourceCulture);
            }
        }
        
        public static string TT_MarginalImpactMeasure {
            get {
                return ResourceManager.GetString("TT_MarginalImpactMeasure", resourceCulture);
            }
        }
        
        public static string TT_MarginalImpactPercentage {
            get {
                return ResourceManager.GetString("TT_MarginalImpactPercentage", resourceCulture);
            }
        }
        
        public static string TT_MarketDataBulkOperationsViewModel {
            get {
                return ResourceManager.GetString("TT_MarketDataBulkOperationsViewModel", resourceCulture);
            }
        }
        
        public static string TT_MarketDataMissingColumns {
            get {
                return ResourceManager.GetString("TT_MarketDataMissingColumns", resourceCulture);
            }
        }
        
        public static string TT_MarketDataMissingRows {
            get {
                return ResourceManager.GetString("TT_MarketDataMissingRows", resourceCulture);
            }
        }
        
        public static string TT_MarketDataNbStructuralDifferences {
            get {
                return ResourceManager.GetString("TT_MarketDataNbStructuralDifferences", resourceCulture);
            }
        }
        
        public static string TT_MarketDataShift {
            get {
                return ResourceManager.GetString("TT_MarketDataShift", resourceCulture);
            }
        }
        
        public static string TT_MarketName {
            get {
                return ResourceManager.GetString("TT_MarketName", resourceCulture);
            }
        }
        
        public static string TT_MarketSetComparerViewModel {
            get {
                return ResourceManager.GetString("TT_MarketSetComparerViewModel", resourceCulture);
            }
        }
        
        public static string TT_MatchCovariance {
            get {
                return ResourceManager.GetString("TT_MatchCovariance", resourceCulture);
            }
        }
        
        public static string TT_MatchingMethod_EconomicTerms {
            get {
                return ResourceManager.GetString("TT_MatchingMethod_EconomicTerms", resourceCulture);
            }
        }
        
        public static string TT_MatchOppositeDeals {
            get {
                return ResourceManager.GetString("TT_MatchOppositeDeals", resourceCulture);
            }
        }
        
        public static string TT_MatchUnderlying {
            get {
                return ResourceManager.GetString("TT_MatchUnderlying", resourceCulture);
            }
        }
        
        public static string TT_MaxCalibrationDate {
            get {
                return ResourceManager.GetString("TT_MaxCalibrationDate", resourceCulture);
            }
        }
        
        public static string TT_MaxEuropeanExpiry {
            get {
                return ResourceManager.GetString("TT_MaxEuropeanExpiry", resourceCulture);
            }
        }
        
        public static string TT_MaxEuropeanPrice {
            get {
                return ResourceManager.GetString("TT_MaxEuropeanPrice", resourceCulture);
            }
        }
        
        public static string TT_MaxEventWeightTenor {
            get {
                return ResourceManager.GetString("TT_MaxEventWeightTenor", resourceCulture);
            }
        }
        
        public static string TT_MaxLoss {
            get {
                return ResourceManager.GetString("TT_MaxLoss", resourceCulture);
            }
        }
        
        public static string TT_MB {
            get {
                return ResourceManager.GetString("TT_MB", resourceCulture);
            }
        }
        
        public static string TT_MCVaRRiskFactorsViewModel {
            get {
                return ResourceManager.GetString("TT_MCVaRRiskFactorsViewModel", resourceCulture);
            }
        }
        
        public static string TT_MDVar {
            get {
                return ResourceManager.GetString("TT_MDVar", resourceCulture);
            }
        }
        
        public static string TT_MeanReversionAlpha {
            get {
                return ResourceManager.GetString("TT_MeanReversionAlpha", resourceCulture);
            }
        }
        
        public static string TT_MeanReversionRho {
            get {
                return ResourceManager.GetString("TT_MeanReversionRho", resourceCulture);
            }
        }
        
        public static string TT_Measure {
            get {
                return ResourceManager.GetString("TT_Measure", resourceCulture);
            }
        }
        
        public static string TT_MeasuresGranularity {
            get {
                return ResourceManager.GetString("TT_MeasuresGranularity", resourceCulture);
            }
        }
        
        public static string TT_MemoryEffect {
            get {
                return ResourceManager.GetString("TT_MemoryEffect", resourceCulture);
            }
        }
        
        public static string TT_Method {
            get {
                return ResourceManager.GetString("TT_Method", resourceCulture);
            }
        }
        
        public static string TT_MIC {
            get {
                return ResourceManager.GetString("TT_MIC", resourceCulture);
            }
        }
        
        public static string TT_MidCurveOptionExpiry {
            get {
                return ResourceManager.GetString("TT_MidCurveOptionExpiry", resourceCulture);
            }
        }
        
        public static string TT_Mifid2_TransactionReportCommand {
            get {
                return ResourceManager.GetString("TT_Mifid2_TransactionReportCommand", resourceCulture);
            }
        }
        
        public static string TT_MinimumExpiry {
            get {
                return ResourceManager.GetString("TT_MinimumExpiry", resourceCulture);
            }
        }
        
        public static string TT_MixingFactor {
            get {
                return ResourceManager.GetString("TT_MixingFactor", resourceCulture);
            }
        }
        
        public static string TT_MMBTU {
            get {
                return ResourceManager.GetString("TT_MMBTU", resourceCulture);
            }
        }
        
        public static string TT_ModelCorrelAddSelection {
            get {
                return ResourceManager.GetString("TT_ModelCorrelAddSelection", resourceCulture);
            }
        }
        
        public static string TT_ModelCorrelCalibrationViewModel {
            get {
                return ResourceManager.GetString("TT_ModelCorrelCalibrationViewModel", resourceCulture);
            }
        }
        
        public static string TT_Moneyness {
            get {
                return ResourceManager.GetString("TT_Moneyness", resourceCulture);
            }
        }
        
        public static string TT_MonotoneConvex {
            get {
                return ResourceManager.GetString("TT_MonotoneConvex", resourceCulture);
            }
        }
        
        public static string TT_MonotoneCubic {
            get {
                return ResourceManager.GetString("TT_MonotoneCubic", resourceCulture);
            }
        }
        
        public static string TT_MonotonicOnETL {
            get {
                return ResourceManager.GetString("TT_MonotonicOnETL", resourceCulture);
            }
        }
        
        public static string TT_MonteCarloVaRViewModel {
            get {
                return ResourceManager.GetString("TT_MonteCarloVaRViewModel", resourceCulture);
            }
        }
        
        public static string TT_MPOR {
            get {
                return ResourceManager.GetString("TT_MPOR", resourceCulture);
            }
        }
        
        public static string TT_MT {
            get {
                return ResourceManager.GetString("TT_MT", resourceCulture);
            }
        }
        
        public static string TT_MultiCancellableFixedRate {
            get {
                return ResourceManager.GetString("TT_MultiCancellableFixedRate", resourceCulture);
            }
        }
        
        public static string TT_MultiCancellableSwapBlotterViewModel {
            get {
                return ResourceManager.GetString("TT_MultiCancellableSwapBlotterViewModel", resourceCulture);
            }
        }
        
        public static string TT_MultiCancellableSwapQuote {
            get {
                return ResourceManager.GetString("TT_MultiCancellableSwapQuote", resourceCulture);
            }
        }
        
        public static string TT_Multiplicative_CC_Vol {
            get {
                return ResourceManager.GetString("TT_Multiplicative_CC_Vol", resourceCulture);
            }
        }
        
        public static string TT_Multiplicative_CO_Vol {
            get {
                return ResourceManager.GetString("TT_Multiplicative_CO_Vol", resourceCulture);
            }
        }
        
        public static string TT_Multiplicative_CR_Vol {
            get {
                return ResourceManager.GetString("TT_Multiplicative_CR_Vol", resourceCulture);
            }
        }
        
        public static string TT_Multiplicative_EQ_Vol {
            get {
                return ResourceManager.GetString("TT_Multiplicative_EQ_Vol", resourceCulture);
            }
        }
        
        public static string TT_Multiplicative_FX {
            get {
                return ResourceManager.GetString("TT_Multiplicative_FX", resourceCulture);
            }
        }
        
        public static string TT_Multiplicative_FX_Vol {
            get {
                return ResourceManager.GetString("TT_Multiplicative_FX_Vol", resourceCulture);
            }
        }
        
        public static string TT_Multiplicative_FXPivot {
            get {
                return ResourceManager.GetString("TT_Multiplicative_FXPivot", resourceCulture);
            }
        }
        
        public static string TT_Multiplicative_IR_Vol {
            get {
                return ResourceManager.GetString("TT_Multiplicative_IR_Vol", resourceCulture);
            }
        }
        
        public static string TT_MultiplicativeAssetShift {
            get {
                return ResourceManager.GetString("TT_MultiplicativeAssetShift", resourceCulture);
            }
        }
        
        public static string TT_MultiplicativeCreditCurve {
            get {
                return ResourceManager.GetString("TT_MultiplicativeCreditCurve", resourceCulture);
            }
        }
        
        public static string TT_MultiplicativeDelta {
            get {
                return ResourceManager.GetString("TT_MultiplicativeDelta", resourceCulture);
            }
        }
        
        public static string TT_MultiplicativeVega {
            get {
                return ResourceManager.GetString("TT_MultiplicativeVega", resourceCulture);
            }
        }
        
        public static string TT_MultiplicativeYieldCurve {
            get {
                return ResourceManager.GetString("TT_MultiplicativeYieldCurve", resourceCulture);
            }
        }
        
        public static string TT_MVA {
            get {
                return ResourceManager.GetString("TT_MVA", resourceCulture);
            }
        }
        
        public static string TT_MWh {
            get {
                return ResourceManager.GetString("TT_MWh", resourceCulture);
            }
        }
        
        public static string TT_MXMC {
            get {
                return ResourceManager.GetString("TT_MXMC", resourceCulture);
            }
        }
        
        public static string TT_MXN {
            get {
                return ResourceManager.GetString("TT_MXN", resourceCulture);
            }
        }
        
        public static string TT_MYKL {
            get {
                return ResourceManager.GetString("TT_MYKL", resourceCulture);
            }
        }
        
        public static string TT_MYO {
            get {
                return ResourceManager.GetString("TT_MYO", resourceCulture);
            }
        }
        
        public static string TT_MYR {
            get {
                return ResourceManager.GetString("TT_MYR", resourceCulture);
            }
        }
        
        public static string TT_Namespace {
            get {
                return ResourceManager.GetString("TT_Namespace", resourceCulture);
            }
        }
        
        public static string TT_NAVFromQuotesViewModel {
            get {
                return ResourceManager.GetString("TT_NAVFromQuotesViewModel", resourceCulture);
            }
        }
        
        public static string TT_nB {
            get {
                return ResourceManager.GetString("TT_nB", resourceCulture);
            }
        }
        
        public static string TT_NbPaths_Pricing {
            get {
                return ResourceManager.GetString("TT_NbPaths_Pricing", resourceCulture);
            }
        }
        
        public static string TT_NbPaths_XVA {
            get {
                return ResourceManager.GetString("TT_NbPaths_XVA", resourceCulture);
            }
        }
        
        public static string TT_NbSimulations {
            get {
                return ResourceManager.GetString("TT_NbSimulations", resourceCulture);
            }
        }
        
        public static string TT_NbStdev {
            get {
                return ResourceManager.GetString("TT_NbStdev", resourceCulture);
            }
        }
        
        public static string TT_NbSteps {
            get {
                return ResourceManager.GetString("TT_NbSteps", resourceCulture);
            }
        }
        
        public static string TT_nD {
            get {
                return ResourceManager.GetString("TT_nD", resourceCulture);
            }
        }
        
        public static string TT_ND_LEG {
            get {
                return ResourceManager.GetString("TT_ND_LEG", resourceCulture);
            }
        }
        
        public static string TT_NDF {
            get {
                return ResourceManager.GetString("TT_NDF", resourceCulture);
            }
        }
        
        public static string TT_NEE {
            get {
                return ResourceManager.GetString("TT_NEE", resourceCulture);
            }
        }
        
        public static string TT_NetDividend {
            get {
                return ResourceManager.GetString("TT_NetDividend", resourceCulture);
            }
        }
        
        public static string TT_NetInitialMargin {
            get {
                return ResourceManager.GetString("TT_NetInitialMargin", resourceCulture);
            }
        }
        
        public static string TT_NettingSetSize {
            get {
                return ResourceManager.GetString("TT_NettingSetSize", resourceCulture);
            }
        }
        
        public static string TT_NettingSetsWithDispute {
            get {
                return ResourceManager.GetString("TT_NettingSetsWithDispute", resourceCulture);
            }
        }
        
        public static string TT_NewDealsSince {
            get {
                return ResourceManager.GetString("TT_NewDealsSince", resourceCulture);
            }
        }
    }
}
