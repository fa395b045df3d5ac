namespace MELVIFEN.Data.Properties {
    public partial class Resources {
        
        public static string TT_BaseCorrelation {
            get {
                return ResourceManager.GetString("TT_BaseCorrelation", resourceCulture);
            }
        }
        
        public static string TT_CMPSPR {
            get {
                return ResourceManager.GetString("TT_CMPSPR", resourceCulture);
            }
        }
        
        public static string TT_CMSConvexity {
            get {
                return ResourceManager.GetString("TT_CMSConvexity", resourceCulture);
            }
        }
        
        public static string TT_CmsSwapGrid {
            get {
                return ResourceManager.GetString("TT_CmsSwapGrid", resourceCulture);
            }
        }
        
        public static string TT_CMSSwapMargin {
            get {
                return ResourceManager.GetString("TT_CMSSwapMargin", resourceCulture);
            }
        }
        
        public static string TT_CNBE {
            get {
                return ResourceManager.GetString("TT_CNBE", resourceCulture);
            }
        }
        
        public static string TT_CNH {
            get {
                return ResourceManager.GetString("TT_CNH", resourceCulture);
            }
        }
        
        public static string TT_CNY {
            get {
                return ResourceManager.GetString("TT_CNY", resourceCulture);
            }
        }
        
        public static string TT_CO_BF {
            get {
                return ResourceManager.GetString("TT_CO_BF", resourceCulture);
            }
        }
        
        public static string TT_CO_Delta {
            get {
                return ResourceManager.GetString("TT_CO_Delta", resourceCulture);
            }
        }
        
        public static string TT_CO_Gamma {
            get {
                return ResourceManager.GetString("TT_CO_Gamma", resourceCulture);
            }
        }
        
        public static string TT_CO_RR {
            get {
                return ResourceManager.GetString("TT_CO_RR", resourceCulture);
            }
        }
        
        public static string TT_CO_Vanna {
            get {
                return ResourceManager.GetString("TT_CO_Vanna", resourceCulture);
            }
        }
        
        public static string TT_CO_Vega {
            get {
                return ResourceManager.GetString("TT_CO_Vega", resourceCulture);
            }
        }
        
        public static string TT_CO_Volatility {
            get {
                return ResourceManager.GetString("TT_CO_Volatility", resourceCulture);
            }
        }
        
        public static string TT_CO_Volga {
            get {
                return ResourceManager.GetString("TT_CO_Volga", resourceCulture);
            }
        }
        
        public static string TT_COBO {
            get {
                return ResourceManager.GetString("TT_COBO", resourceCulture);
            }
        }
        
        public static string TT_COLLARED {
            get {
                return ResourceManager.GetString("TT_COLLARED", resourceCulture);
            }
        }
        
        public static string TT_CommodityCurveContribViewModel {
            get {
                return ResourceManager.GetString("TT_CommodityCurveContribViewModel", resourceCulture);
            }
        }
        
        public static string TT_CommodityForwardsViewModel {
            get {
                return ResourceManager.GetString("TT_CommodityForwardsViewModel", resourceCulture);
            }
        }
        
        public static string TT_CommodityOptionBlotterViewModel {
            get {
                return ResourceManager.GetString("TT_CommodityOptionBlotterViewModel", resourceCulture);
            }
        }
        
        public static string TT_CompareDealsViewModel {
            get {
                return ResourceManager.GetString("TT_CompareDealsViewModel", resourceCulture);
            }
        }
        
        public static string TT_CompareMarketsViewModel {
            get {
                return ResourceManager.GetString("TT_CompareMarketsViewModel", resourceCulture);
            }
        }
        
        public static string TT_CompoundCorrelation {
            get {
                return ResourceManager.GetString("TT_CompoundCorrelation", resourceCulture);
            }
        }
        
        public static string TT_CompoundingCompounding {
            get {
                return ResourceManager.GetString("TT_CompoundingCompounding", resourceCulture);
            }
        }
        
        public static string TT_CompressDeals {
            get {
                return ResourceManager.GetString("TT_CompressDeals", resourceCulture);
            }
        }
        
        public static string TT_CompressFlows {
            get {
                return ResourceManager.GetString("TT_CompressFlows", resourceCulture);
            }
        }
        
        public static string TT_CompressInterimResults {
            get {
                return ResourceManager.GetString("TT_CompressInterimResults", resourceCulture);
            }
        }
        
        public static string TT_ComputeAggregates {
            get {
                return ResourceManager.GetString("TT_ComputeAggregates", resourceCulture);
            }
        }
        
        public static string TT_ConditionalExpectation {
            get {
                return ResourceManager.GetString("TT_ConditionalExpectation", resourceCulture);
            }
        }
        
        public static string TT_ContingencyThreshold {
            get {
                return ResourceManager.GetString("TT_ContingencyThreshold", resourceCulture);
            }
        }
        
        public static string TT_ContinuousCompounding {
            get {
                return ResourceManager.GetString("TT_ContinuousCompounding", resourceCulture);
            }
        }
        
        public static string TT_ContribSet {
            get {
                return ResourceManager.GetString("TT_ContribSet", resourceCulture);
            }
        }
        
        public static string TT_ContributeAll {
            get {
                return ResourceManager.GetString("TT_ContributeAll", resourceCulture);
            }
        }
        
        public static string TT_ContributeByGroup {
            get {
                return ResourceManager.GetString("TT_ContributeByGroup", resourceCulture);
            }
        }
        
        public static string TT_ContributeHistoryFromFixings {
            get {
                return ResourceManager.GetString("TT_ContributeHistoryFromFixings", resourceCulture);
            }
        }
        
        public static string TT_ContributeLCHLiquidityMarginsViewModel {
            get {
                return ResourceManager.GetString("TT_ContributeLCHLiquidityMarginsViewModel", resourceCulture);
            }
        }
        
        public static string TT_ContributeManually {
            get {
                return ResourceManager.GetString("TT_ContributeManually", resourceCulture);
            }
        }
        
        public static string TT_ContributeMarketData {
            get {
                return ResourceManager.GetString("TT_ContributeMarketData", resourceCulture);
            }
        }
        
        public static string TT_ContributeMarketDataCommand {
            get {
                return ResourceManager.GetString("TT_ContributeMarketDataCommand", resourceCulture);
            }
        }
        
        public static string TT_ContributeMarketDataInError {
            get {
                return ResourceManager.GetString("TT_ContributeMarketDataInError", resourceCulture);
            }
        }
        
        public static string TT_ContributeOnlyNew {
            get {
                return ResourceManager.GetString("TT_ContributeOnlyNew", resourceCulture);
            }
        }
        
        public static string TT_ContributeRealTime {
            get {
                return ResourceManager.GetString("TT_ContributeRealTime", resourceCulture);
            }
        }
        
        public static string TT_ContributeSelection {
            get {
                return ResourceManager.GetString("TT_ContributeSelection", resourceCulture);
            }
        }
        
        public static string TT_ContributionDashboardViewModel {
            get {
                return ResourceManager.GetString("TT_ContributionDashboardViewModel", resourceCulture);
            }
        }
        
        public static string TT_ContributionWindow {
            get {
                return ResourceManager.GetString("TT_ContributionWindow", resourceCulture);
            }
        }
        
        public static string TT_ConvenienceYield {
            get {
                return ResourceManager.GetString("TT_ConvenienceYield", resourceCulture);
            }
        }
        
        public static string TT_ConvenienceYieldExtrapolation {
            get {
                return ResourceManager.GetString("TT_ConvenienceYieldExtrapolation", resourceCulture);
            }
        }
        
        public static string TT_ConvertCommand {
            get {
                return ResourceManager.GetString("TT_ConvertCommand", resourceCulture);
            }
        }
        
        public static string TT_ConvertToDeal {
            get {
                return ResourceManager.GetString("TT_ConvertToDeal", resourceCulture);
            }
        }
        
        public static string TT_ConvertToFlatFile {
            get {
                return ResourceManager.GetString("TT_ConvertToFlatFile", resourceCulture);
            }
        }
        
        public static string TT_ConvexityScenario {
            get {
                return ResourceManager.GetString("TT_ConvexityScenario", resourceCulture);
            }
        }
        
        public static string TT_COO {
            get {
                return ResourceManager.GetString("TT_COO", resourceCulture);
            }
        }
        
        public static string TT_COP {
            get {
                return ResourceManager.GetString("TT_COP", resourceCulture);
            }
        }
        
        public static string TT_CopyScriptAsCSharpCode {
            get {
                return ResourceManager.GetString("TT_CopyScriptAsCSharpCode", resourceCulture);
            }
        }
        
        public static string TT_CopySecondaryTables {
            get {
                return ResourceManager.GetString("TT_CopySecondaryTables", resourceCulture);
            }
        }
        
        public static string TT_CorrelationError {
            get {
                return ResourceManager.GetString("TT_CorrelationError", resourceCulture);
            }
        }
        
        public static string TT_CorrelationSensi {
            get {
                return ResourceManager.GetString("TT_CorrelationSensi", resourceCulture);
            }
        }
        
        public static string TT_CorrelationSmile {
            get {
                return ResourceManager.GetString("TT_CorrelationSmile", resourceCulture);
            }
        }
        
        public static string TT_CorrelContribViewModel {
            get {
                return ResourceManager.GetString("TT_CorrelContribViewModel", resourceCulture);
            }
        }
        
        public static string TT_CorrelMultiplier {
            get {
                return ResourceManager.GetString("TT_CorrelMultiplier", resourceCulture);
            }
        }
        
        public static string TT_Counterparty {
            get {
                return ResourceManager.GetString("TT_Counterparty", resourceCulture);
            }
        }
        
        public static string TT_CounterpartyChangeViewModel {
            get {
                return ResourceManager.GetString("TT_CounterpartyChangeViewModel", resourceCulture);
            }
        }
        
        public static string TT_CouponBarrier {
            get {
                return ResourceManager.GetString("TT_CouponBarrier", resourceCulture);
            }
        }
        
        public static string TT_CouponsCappedAtTarget {
            get {
                return ResourceManager.GetString("TT_CouponsCappedAtTarget", resourceCulture);
            }
        }
        
        public static string TT_Covariances {
            get {
                return ResourceManager.GetString("TT_Covariances", resourceCulture);
            }
        }
        
        public static string TT_CovarianceViewModel {
            get {
                return ResourceManager.GetString("TT_CovarianceViewModel", resourceCulture);
            }
        }
        
        public static string TT_CPI {
            get {
                return ResourceManager.GetString("TT_CPI", resourceCulture);
            }
        }
        
        public static string TT_CPI_Vega {
            get {
                return ResourceManager.GetString("TT_CPI_Vega", resourceCulture);
            }
        }
        
        public static string TT_CPIIndex {
            get {
                return ResourceManager.GetString("TT_CPIIndex", resourceCulture);
            }
        }
        
        public static string TT_CPIVolatilityViewModel {
            get {
                return ResourceManager.GetString("TT_CPIVolatilityViewModel", resourceCulture);
            }
        }
        
        public static string TT_CR_Delta {
            get {
                return ResourceManager.GetString("TT_CR_Delta", resourceCulture);
            }
        }
        
        public static string TT_CR_LEG {
            get {
                return ResourceManager.GetString("TT_CR_LEG", resourceCulture);
            }
        }
        
        public static string TT_CreateAbsoluteShocksFromHistory {
            get {
                return ResourceManager.GetString("TT_CreateAbsoluteShocksFromHistory", resourceCulture);
            }
        }
        
        public static string TT_CreateAssetSwap {
            get {
                return ResourceManager.GetString("TT_CreateAssetSwap", resourceCulture);
            }
        }
        
        public static string TT_CreateDeals {
            get {
                return ResourceManager.GetString("TT_CreateDeals", resourceCulture);
            }
        }
        
        public static string TT_CreateDeltaHedge {
            get {
                return ResourceManager.GetString("TT_CreateDeltaHedge", resourceCulture);
            }
        }
        
        public static string TT_CreateFutureUnderlying {
            get {
                return ResourceManager.GetString("TT_CreateFutureUnderlying", resourceCulture);
            }
        }
        
        public static string TT_CreateOTCOption {
            get {
                return ResourceManager.GetString("TT_CreateOTCOption", resourceCulture);
            }
        }
        
        public static string TT_CreatePortfolioView {
            get {
                return ResourceManager.GetString("TT_CreatePortfolioView", resourceCulture);
            }
        }
        
        public static string TT_CreateRelativeShocksFromHistory {
            get {
                return ResourceManager.GetString("TT_CreateRelativeShocksFromHistory", resourceCulture);
            }
        }
        
        public static string TT_CreateRepo {
            get {
                return ResourceManager.GetString("TT_CreateRepo", resourceCulture);
            }
        }
        
        public static string TT_CreateViewsForContrib {
            get {
                return ResourceManager.GetString("TT_CreateViewsForContrib", resourceCulture);
            }
        }
        
        public static string TT_CreateViewsForlContrib {
            get {
                return ResourceManager.GetString("TT_CreateViewsForlContrib", resourceCulture);
            }
        }
        
        public static string TT_CreditCurveContribViewModel {
            get {
                return ResourceManager.GetString("TT_CreditCurveContribViewModel", resourceCulture);
            }
        }
        
        public static string TT_CreditCurveFilter {
            get {
                return ResourceManager.GetString("TT_CreditCurveFilter", resourceCulture);
            }
        }
        
        public static string TT_CreditCurveTenors {
            get {
                return ResourceManager.GetString("TT_CreditCurveTenors", resourceCulture);
            }
        }
        
        public static string TT_CreditEvent {
            get {
                return ResourceManager.GetString("TT_CreditEvent", resourceCulture);
            }
        }
        
        public static string TT_CreditSmileChartViewModel {
            get {
                return ResourceManager.GetString("TT_CreditSmileChartViewModel", resourceCulture);
            }
        }
        
        public static string TT_CRIFToRiskConverter {
            get {
                return ResourceManager.GetString("TT_CRIFToRiskConverter", resourceCulture);
            }
        }
        
        public static string TT_CrossEffect {
            get {
                return ResourceManager.GetString("TT_CrossEffect", resourceCulture);
            }
        }
        
        public static string TT_CryptoCurveContribViewModel {
            get {
                return ResourceManager.GetString("TT_CryptoCurveContribViewModel", resourceCulture);
            }
        }
        
        public static string TT_CryptoForwardsViewModel {
            get {
                return ResourceManager.GetString("TT_CryptoForwardsViewModel", resourceCulture);
            }
        }
        
        public static string TT_CryptoOptionBlotterViewModel {
            get {
                return ResourceManager.GetString("TT_CryptoOptionBlotterViewModel", resourceCulture);
            }
        }
        
        public static string TT_CSVFile {
            get {
                return ResourceManager.GetString("TT_CSVFile", resourceCulture);
            }
        }
        
        public static string TT_CTP {
            get {
                return ResourceManager.GetString("TT_CTP", resourceCulture);
            }
        }
        
        public static string TT_CTPHedgeBook {
            get {
                return ResourceManager.GetString("TT_CTPHedgeBook", resourceCulture);
            }
        }
        
        public static string TT_CubicOnCorrel {
            get {
                return ResourceManager.GetString("TT_CubicOnCorrel", resourceCulture);
            }
        }
        
        public static string TT_CubicSpline {
            get {
                return ResourceManager.GetString("TT_CubicSpline", resourceCulture);
            }
        }
        
        public static string TT_CumulativeInflationRate {
            get {
                return ResourceManager.GetString("TT_CumulativeInflationRate", resourceCulture);
            }
        }
        
        public static string TT_Currencies {
            get {
                return ResourceManager.GetString("TT_Currencies", resourceCulture);
            }
        }
        
        public static string TT_CurrentDelta {
            get {
                return ResourceManager.GetString("TT_CurrentDelta", resourceCulture);
            }
        }
        
        public static string TT_CurveDeformationScenario {
            get {
                return ResourceManager.GetString("TT_CurveDeformationScenario", resourceCulture);
            }
        }
        
        public static string TT_CurveSmoothing {
            get {
                return ResourceManager.GetString("TT_CurveSmoothing", resourceCulture);
            }
        }
        
        public static string TT_CurvesStripped {
            get {
                return ResourceManager.GetString("TT_CurvesStripped", resourceCulture);
            }
        }
        
        public static string TT_CurveTenors {
            get {
                return ResourceManager.GetString("TT_CurveTenors", resourceCulture);
            }
        }
        
        public static string TT_CVA {
            get {
                return ResourceManager.GetString("TT_CVA", resourceCulture);
            }
        }
        
        public static string TT_CVAIMMViewModel {
            get {
                return ResourceManager.GetString("TT_CVAIMMViewModel", resourceCulture);
            }
        }
        
        public static string TT_CVARiskViewModel {
            get {
                return ResourceManager.GetString("TT_CVARiskViewModel", resourceCulture);
            }
        }
        
        public static string TT_CVASA {
            get {
                return ResourceManager.GetString("TT_CVASA", resourceCulture);
            }
        }
        
        public static string TT_CWT {
            get {
                return ResourceManager.GetString("TT_CWT", resourceCulture);
            }
        }
        
        public static string TT_CZK {
            get {
                return ResourceManager.GetString("TT_CZK", resourceCulture);
            }
        }
        
        public static string TT_CZPR {
            get {
                return ResourceManager.GetString("TT_CZPR", resourceCulture);
            }
        }
        
        public static string TT_dag {
            get {
                return ResourceManager.GetString("TT_dag", resourceCulture);
            }
        }
        
        public static string TT_DateFormat {
            get {
                return ResourceManager.GetString("TT_DateFormat", resourceCulture);
            }
        }
        
        public static string TT_DatePatternFileName {
            get {
                return ResourceManager.GetString("TT_DatePatternFileName", resourceCulture);
            }
        }
        
        public static string TT_DateRangePeriodicity {
            get {
                return ResourceManager.GetString("TT_DateRangePeriodicity", resourceCulture);
            }
        }
        
        public static string TT_DatesToExcludeFromVaR {
            get {
                return ResourceManager.GetString("TT_DatesToExcludeFromVaR", resourceCulture);
            }
        }
        
        public static string TT_DealAmendment {
            get {
                return ResourceManager.GetString("TT_DealAmendment", resourceCulture);
            }
        }
        
        public static string TT_DealCancellation {
            get {
                return ResourceManager.GetString("TT_DealCancellation", resourceCulture);
            }
        }
        
        public static string TT_DealCountViewModel {
            get {
                return ResourceManager.GetString("TT_DealCountViewModel", resourceCulture);
            }
        }
        
        public static string TT_DealEventEffect {
            get {
                return ResourceManager.GetString("TT_DealEventEffect", resourceCulture);
            }
        }
        
        public static string TT_DealEventsAccountingAt {
            get {
                return ResourceManager.GetString("TT_DealEventsAccountingAt", resourceCulture);
            }
        }
        
        public static string TT_DealEventsViewModel {
            get {
                return ResourceManager.GetString("TT_DealEventsViewModel", resourceCulture);
            }
        }
        
        public static string TT_DealExercise {
            get {
                return ResourceManager.GetString("TT_DealExercise", resourceCulture);
            }
        }
        
        public static string TT_DealFilter {
            get {
                return ResourceManager.GetString("TT_DealFilter", resourceCulture);
            }
        }
        
        public static string TT_DealFilterFile {
            get {
                return ResourceManager.GetString("TT_DealFilterFile", resourceCulture);
            }
        }
        
        public static string TT_DealFullTermination {
            get {
                return ResourceManager.GetString("TT_DealFullTermination", resourceCulture);
            }
        }
        
        public static string TT_DealNovation {
            get {
                return ResourceManager.GetString("TT_DealNovation", resourceCulture);
            }
        }
        
        public static string TT_DealPerimeter {
            get {
                return ResourceManager.GetString("TT_DealPerimeter", resourceCulture);
            }
        }
        
        public static string TT_DealStatus {
            get {
                return ResourceManager.GetString("TT_DealStatus", resourceCulture);
            }
        }
        
        public static string TT_DealStatusLive {
            get {
                return ResourceManager.GetString("TT_DealStatusLive", resourceCulture);
            }
        }
        
        public static string TT_DealStatusSimulation {
            get {
                return ResourceManager.GetString("TT_DealStatusSimulation", resourceCulture);
            }
        }
        
        public static string TT_DealStatusTerminated {
            get {
                return ResourceManager.GetString("TT_DealStatusTerminated", resourceCulture);
            }
        }
        
        public static string TT_DealTimeSeries {
            get {
                return ResourceManager.GetString("TT_DealTimeSeries", resourceCulture);
            }
        }
        
        public static string TT_DecomposeBasketVolatility {
            get {
                return ResourceManager.GetString("TT_DecomposeBasketVolatility", resourceCulture);
            }
        }
        
        public static string TT_DecomposeCDSIndex {
            get {
                return ResourceManager.GetString("TT_DecomposeCDSIndex", resourceCulture);
            }
        }
        
        public static string TT_DecomposeEquityIndex {
            get {
                return ResourceManager.GetString("TT_DecomposeEquityIndex", resourceCulture);
            }
        }
        
        public static string TT_Default_Basket {
            get {
                return ResourceManager.GetString("TT_Default_Basket", resourceCulture);
            }
        }
        
        public static string TT_Default_Swaption {
            get {
                return ResourceManager.GetString("TT_Default_Swaption", resourceCulture);
            }
        }
        
        public static string TT_DefaultAssetVol {
            get {
                return ResourceManager.GetString("TT_DefaultAssetVol", resourceCulture);
            }
        }
        
        public static string TT_DefaultIRVol {
            get {
                return ResourceManager.GetString("TT_DefaultIRVol", resourceCulture);
            }
        }
        
        public static string TT_DefaultProbability {
            get {
                return ResourceManager.GetString("TT_DefaultProbability", resourceCulture);
            }
        }
        
        public static string TT_DefaultRecovery {
            get {
                return ResourceManager.GetString("TT_DefaultRecovery", resourceCulture);
            }
        }
        
        public static string TT_DefaultSet {
            get {
                return ResourceManager.GetString("TT_DefaultSet", resourceCulture);
            }
        }
        
        public static string TT_DefaultTenors {
            get {
                return ResourceManager.GetString("TT_DefaultTenors", resourceCulture);
            }
        }
        
        public static string TT_DefaultUnsecuredDiscount {
            get {
                return ResourceManager.GetString("TT_DefaultUnsecuredDiscount", resourceCulture);
            }
        }
        
        public static string TT_DegreesOfFreedom {
            get {
                return ResourceManager.GetString("TT_DegreesOfFreedom", resourceCulture);
            }
        }
        
        public static string TT_DeleteDeals {
            get {
                return ResourceManager.GetString("TT_DeleteDeals", resourceCulture);
            }
        }
        
        public static string TT_DeleteSelection {
            get {
                return ResourceManager.GetString("TT_DeleteSelection", resourceCulture);
            }
        }
        
        public static string TT_Delta_Gamma_PnL {
            get {
                return ResourceManager.GetString("TT_Delta_Gamma_PnL", resourceCulture);
            }
        }
        
        public static string TT_Delta_PnL {
            get {
                return ResourceManager.GetString("TT_Delta_PnL", resourceCulture);
            }
        }
        
        public static string TT_Delta0 {
            get {
                return ResourceManager.GetString("TT_Delta0", resourceCulture);
            }
        }
        
        public static string TT_DeltaHedgeDate {
            get {
                return ResourceManager.GetString("TT_DeltaHedgeDate", resourceCulture);
            }
        }
        
        public static string TT_DeltaPercent {
            get {
                return ResourceManager.GetString("TT_DeltaPercent", resourceCulture);
            }
        }
        
        public static string TT_Denomination_CCY {
            get {
                return ResourceManager.GetString("TT_Denomination_CCY", resourceCulture);
            }
        }
        
        public static string TT_Depth {
            get {
                return ResourceManager.GetString("TT_Depth", resourceCulture);
            }
        }
        
        public static string TT_Depth_Deal {
            get {
                return ResourceManager.GetString("TT_Depth_Deal", resourceCulture);
            }
        }
        
        public static string TT_Depth_Item {
            get {
                return ResourceManager.GetString("TT_Depth_Item", resourceCulture);
            }
        }
        
        public static string TT_DetectOuliersViewModel {
            get {
                return ResourceManager.GetString("TT_DetectOuliersViewModel", resourceCulture);
            }
        }
        
        public static string TT_DifferencePnL {
            get {
                return ResourceManager.GetString("TT_DifferencePnL", resourceCulture);
            }
        }
        
        public static string TT_DIGIT_CALL {
            get {
                return ResourceManager.GetString("TT_DIGIT_CALL", resourceCulture);
            }
        }
        
        public static string TT_DIGIT_CAP {
            get {
                return ResourceManager.GetString("TT_DIGIT_CAP", resourceCulture);
            }
        }
        
        public static string TT_DIGIT_FLOOR {
            get {
                return ResourceManager.GetString("TT_DIGIT_FLOOR", resourceCulture);
            }
        }
        
        public static string TT_DIGIT_PUT {
            get {
                return ResourceManager.GetString("TT_DIGIT_PUT", resourceCulture);
            }
        }
        
        public static string TT_Discount {
            get {
                return ResourceManager.GetString("TT_Discount", resourceCulture);
            }
        }
        
        public static string TT_DiscountCurveChangeViewModel {
            get {
                return ResourceManager.GetString("TT_DiscountCurveChangeViewModel", resourceCulture);
            }
        }
        
        public static string TT_DiscreteUntil {
            get {
                return ResourceManager.GetString("TT_DiscreteUntil", resourceCulture);
            }
        }
        
        public static string TT_Display3DSurfaceCommand {
            get {
                return ResourceManager.GetString("TT_Display3DSurfaceCommand", resourceCulture);
            }
        }
        
        public static string TT_DisplayHeaders {
            get {
                return ResourceManager.GetString("TT_DisplayHeaders", resourceCulture);
            }
        }
        
        public static string TT_DisplayInRiskCcy {
            get {
                return ResourceManager.GetString("TT_DisplayInRiskCcy", resourceCulture);
            }
        }
        
        public static string TT_DisplayPVs {
            get {
                return ResourceManager.GetString("TT_DisplayPVs", resourceCulture);
            }
        }
        
        public static string TT_DisplaySecurityDefinition {
            get {
                return ResourceManager.GetString("TT_DisplaySecurityDefinition", resourceCulture);
            }
        }
        
        public static string TT_DividendAllIn {
            get {
                return ResourceManager.GetString("TT_DividendAllIn", resourceCulture);
            }
        }
        
        public static string TT_DividendDelta {
            get {
                return ResourceManager.GetString("TT_DividendDelta", resourceCulture);
            }
        }
        
        public static string TT_DividendForwardAfter {
            get {
                return ResourceManager.GetString("TT_DividendForwardAfter", resourceCulture);
            }
        }
        
        public static string TT_DividendForwardBefore {
            get {
                return ResourceManager.GetString("TT_DividendForwardBefore", resourceCulture);
            }
        }
        
        public static string TT_DividendsGridViewModel {
            get {
                return ResourceManager.GetString("TT_DividendsGridViewModel", resourceCulture);
            }
        }
        
        public static string TT_DKCO {
            get {
                return ResourceManager.GetString("TT_DKCO", resourceCulture);
            }
        }
        
        public static string TT_DKK {
            get {
                return ResourceManager.GetString("TT_DKK", resourceCulture);
            }
        }
        
        public static string TT_dmtu {
            get {
                return ResourceManager.GetString("TT_dmtu", resourceCulture);
            }
        }
        
        public static string TT_DoubleStub {
            get {
                return ResourceManager.GetString("TT_DoubleStub", resourceCulture);
            }
        }
        
        public static string TT_DRC_ConfidenceLevel {
            get {
                return ResourceManager.GetString("TT_DRC_ConfidenceLevel", resourceCulture);
            }
        }
        
        public static string TT_DRCIMAViewModel {
            get {
                return ResourceManager.GetString("TT_DRCIMAViewModel", resourceCulture);
            }
        }
        
        public static string TT_DRCPnL {
            get {
                return ResourceManager.GetString("TT_DRCPnL", resourceCulture);
            }
        }
        
        public static string TT_DRCSAViewModel {
            get {
                return ResourceManager.GetString("TT_DRCSAViewModel", resourceCulture);
            }
        }
        
        public static string TT_DRI {
            get {
                return ResourceManager.GetString("TT_DRI", resourceCulture);
            }
        }
        
        public static string TT_Drilldown {
            get {
                return ResourceManager.GetString("TT_Drilldown", resourceCulture);
            }
        }
        
        public static string TT_DrilldownGranularity {
            get {
                return ResourceManager.GetString("TT_DrilldownGranularity", resourceCulture);
            }
        }
        
        public static string TT_DTH {
            get {
                return ResourceManager.GetString("TT_DTH", resourceCulture);
            }
        }
        
        public static string TT_DuplicateCommand {
            get {
                return ResourceManager.GetString("TT_DuplicateCommand", resourceCulture);
            }
        }
        
        public static string TT_DuplicateDeal {
            get {
                return ResourceManager.GetString("TT_DuplicateDeal", resourceCulture);
            }
        }
        
        public static string TT_DVA {
            get {
                return ResourceManager.GetString("TT_DVA", resourceCulture);
            }
        }
        
        public static string TT_EAD {
            get {
                return ResourceManager.GetString("TT_EAD", resourceCulture);
            }
        }
        
        public static string TT_EADSource {
            get {
                return ResourceManager.GetString("TT_EADSource", resourceCulture);
            }
        }
        
        public static string TT_eBondQuoteType_CleanPrice {
            get {
                return ResourceManager.GetString("TT_eBondQuoteType_CleanPrice", resourceCulture);
            }
        }
        
        public static string TT_eBondQuoteType_DirtyPrice {
            get {
                return ResourceManager.GetString("TT_eBondQuoteType_DirtyPrice", resourceCulture);
            }
        }
        
        public static string TT_eBondQuoteType_Yield {
            get {
                return ResourceManager.GetString("TT_eBondQuoteType_Yield", resourceCulture);
            }
        }
        
        public static string TT_EditMarket {
            get {
                return ResourceManager.GetString("TT_EditMarket", resourceCulture);
            }
        }
        
        public static string TT_EditRelativeValueMeasures {
            get {
                return ResourceManager.GetString("TT_EditRelativeValueMeasures", resourceCulture);
            }
        }
        
        public static string TT_EditScenario {
            get {
                return ResourceManager.GetString("TT_EditScenario", resourceCulture);
            }
        }
        
        public static string TT_EE {
            get {
                return ResourceManager.GetString("TT_EE", resourceCulture);
            }
        }
        
        public static string TT_EEPE {
            get {
                return ResourceManager.GetString("TT_EEPE", resourceCulture);
            }
        }
        
        public static string TT_EESource {
            get {
                return ResourceManager.GetString("TT_EESource", resourceCulture);
            }
        }
        
        public static string TT_EffectiveNotional {
            get {
                return ResourceManager.GetString("TT_EffectiveNotional", resourceCulture);
            }
        }
        
        public static string TT_EFV {
            get {
                return ResourceManager.GetString("TT_EFV", resourceCulture);
            }
        }
        
        public static string TT_EGCA {
            get {
                return ResourceManager.GetString("TT_EGCA", resourceCulture);
            }
        }
        
        public static string TT_EGO {
            get {
                return ResourceManager.GetString("TT_EGO", resourceCulture);
            }
        }
        
        public static string TT_EGP {
            get {
                return ResourceManager.GetString("TT_EGP", resourceCulture);
            }
        }
        
        public static string TT_EL {
            get {
                return ResourceManager.GetString("TT_EL", resourceCulture);
            }
        }
        
        public static string TT_ElapsedTime {
            get {
                return ResourceManager.GetString("TT_ElapsedTime", resourceCulture);
            }
        }
        
        public static string TT_EndDate {
            get {
                return ResourceManager.GetString("TT_EndDate", resourceCulture);
            }
        }
        
        public static string TT_EnvelopeGranularity {
            get {
                return ResourceManager.GetString("TT_EnvelopeGranularity", resourceCulture);
            }
        }
        
        public static string TT_EOM {
            get {
                return ResourceManager.GetString("TT_EOM", resourceCulture);
            }
        }
        
        public static string TT_EPE {
            get {
                return ResourceManager.GetString("TT_EPE", resourceCulture);
            }
        }
        
        public static string TT_EQ_BF {
            get {
                return ResourceManager.GetString("TT_EQ_BF", resourceCulture);
            }
        }
        
        public static string TT_EQ_Delta {
            get {
                return ResourceManager.GetString("TT_EQ_Delta", resourceCulture);
            }
        }
        
        public static string TT_EQ_Dividends {
            get {
                return ResourceManager.GetString("TT_EQ_Dividends", resourceCulture);
            }
        }
        
        public static string TT_EQ_Gamma {
            get {
                return ResourceManager.GetString("TT_EQ_Gamma", resourceCulture);
            }
        }
        
        public static string TT_EQ_LEG {
            get {
                return ResourceManager.GetString("TT_EQ_LEG", resourceCulture);
            }
        }
        
        public static string TT_EQ_RR {
            get {
                return ResourceManager.GetString("TT_EQ_RR", resourceCulture);
            }
        }
        
        public static string TT_EQ_Vanna {
            get {
                return ResourceManager.GetString("TT_EQ_Vanna", resourceCulture);
            }
        }
    }
}
