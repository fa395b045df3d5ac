namespace MELVIFEN.Data.Properties {
    public partial class Resources {
        
        public static string TT_EQ_Vega {
            get {
                return ResourceManager.GetString("TT_EQ_Vega", resourceCulture);
            }
        }
        
        public static string TT_EQ_Volatility {
            get {
                return ResourceManager.GetString("TT_EQ_Volatility", resourceCulture);
            }
        }
        
        public static string TT_EQ_Volga {
            get {
                return ResourceManager.GetString("TT_EQ_Volga", resourceCulture);
            }
        }
        
        public static string TT_EQDividendsContribViewModel {
            get {
                return ResourceManager.GetString("TT_EQDividendsContribViewModel", resourceCulture);
            }
        }
        
        public static string TT_EQSeniority {
            get {
                return ResourceManager.GetString("TT_EQSeniority", resourceCulture);
            }
        }
        
        public static string TT_EquityBasketsViewModel {
            get {
                return ResourceManager.GetString("TT_EquityBasketsViewModel", resourceCulture);
            }
        }
        
        public static string TT_EquityForwardsViewModel {
            get {
                return ResourceManager.GetString("TT_EquityForwardsViewModel", resourceCulture);
            }
        }
        
        public static string TT_EquityOptionBlotterViewModel {
            get {
                return ResourceManager.GetString("TT_EquityOptionBlotterViewModel", resourceCulture);
            }
        }
        
        public static string TT_EquitySpotContribViewModel {
            get {
                return ResourceManager.GetString("TT_EquitySpotContribViewModel", resourceCulture);
            }
        }
        
        public static string TT_EquityVarianceSwap {
            get {
                return ResourceManager.GetString("TT_EquityVarianceSwap", resourceCulture);
            }
        }
        
        public static string TT_ES {
            get {
                return ResourceManager.GetString("TT_ES", resourceCulture);
            }
        }
        
        public static string TT_ES_FRTBIMA {
            get {
                return ResourceManager.GetString("TT_ES_FRTBIMA", resourceCulture);
            }
        }
        
        public static string TT_ETC {
            get {
                return ResourceManager.GetString("TT_ETC", resourceCulture);
            }
        }
        
        public static string TT_ETF {
            get {
                return ResourceManager.GetString("TT_ETF", resourceCulture);
            }
        }
        
        public static string TT_ETN {
            get {
                return ResourceManager.GetString("TT_ETN", resourceCulture);
            }
        }
        
        public static string TT_EUR {
            get {
                return ResourceManager.GetString("TT_EUR", resourceCulture);
            }
        }
        
        public static string TT_EUTA {
            get {
                return ResourceManager.GetString("TT_EUTA", resourceCulture);
            }
        }
        
        public static string TT_ExactDealCompression {
            get {
                return ResourceManager.GetString("TT_ExactDealCompression", resourceCulture);
            }
        }
        
        public static string TT_ExecuteCode {
            get {
                return ResourceManager.GetString("TT_ExecuteCode", resourceCulture);
            }
        }
        
        public static string TT_Exercise {
            get {
                return ResourceManager.GetString("TT_Exercise", resourceCulture);
            }
        }
        
        public static string TT_ExoticBond {
            get {
                return ResourceManager.GetString("TT_ExoticBond", resourceCulture);
            }
        }
        
        public static string TT_ExpectedTrancheLoss {
            get {
                return ResourceManager.GetString("TT_ExpectedTrancheLoss", resourceCulture);
            }
        }
        
        public static string TT_ExportAllToExcel {
            get {
                return ResourceManager.GetString("TT_ExportAllToExcel", resourceCulture);
            }
        }
        
        public static string TT_ExportToCSV {
            get {
                return ResourceManager.GetString("TT_ExportToCSV", resourceCulture);
            }
        }
        
        public static string TT_ExportToExcel {
            get {
                return ResourceManager.GetString("TT_ExportToExcel", resourceCulture);
            }
        }
        
        public static string TT_ExposureLimitsViewModel {
            get {
                return ResourceManager.GetString("TT_ExposureLimitsViewModel", resourceCulture);
            }
        }
        
        public static string TT_ExposuresSource {
            get {
                return ResourceManager.GetString("TT_ExposuresSource", resourceCulture);
            }
        }
        
        public static string TT_ExposureViewModel {
            get {
                return ResourceManager.GetString("TT_ExposureViewModel", resourceCulture);
            }
        }
        
        public static string TT_ExternalDeals {
            get {
                return ResourceManager.GetString("TT_ExternalDeals", resourceCulture);
            }
        }
        
        public static string TT_ExtrapolateConvenienceYield {
            get {
                return ResourceManager.GetString("TT_ExtrapolateConvenienceYield", resourceCulture);
            }
        }
        
        public static string TT_ExtrapolateDividends {
            get {
                return ResourceManager.GetString("TT_ExtrapolateDividends", resourceCulture);
            }
        }
        
        public static string TT_ExtrapolateLongTermVolatilities {
            get {
                return ResourceManager.GetString("TT_ExtrapolateLongTermVolatilities", resourceCulture);
            }
        }
        
        public static string TT_FailsOnParsingError {
            get {
                return ResourceManager.GetString("TT_FailsOnParsingError", resourceCulture);
            }
        }
        
        public static string TT_FallbackToIntrinsicValue {
            get {
                return ResourceManager.GetString("TT_FallbackToIntrinsicValue", resourceCulture);
            }
        }
        
        public static string TT_FeeAdjust {
            get {
                return ResourceManager.GetString("TT_FeeAdjust", resourceCulture);
            }
        }
        
        public static string TT_FeedProviderPerimeter {
            get {
                return ResourceManager.GetString("TT_FeedProviderPerimeter", resourceCulture);
            }
        }
        
        public static string TT_FeedSource {
            get {
                return ResourceManager.GetString("TT_FeedSource", resourceCulture);
            }
        }
        
        public static string TT_FeedSourcePerimeter {
            get {
                return ResourceManager.GetString("TT_FeedSourcePerimeter", resourceCulture);
            }
        }
        
        public static string TT_FileAggregator {
            get {
                return ResourceManager.GetString("TT_FileAggregator", resourceCulture);
            }
        }
        
        public static string TT_FinalMD {
            get {
                return ResourceManager.GetString("TT_FinalMD", resourceCulture);
            }
        }
        
        public static string TT_FIRB {
            get {
                return ResourceManager.GetString("TT_FIRB", resourceCulture);
            }
        }
        
        public static string TT_FirstOrderPnL {
            get {
                return ResourceManager.GetString("TT_FirstOrderPnL", resourceCulture);
            }
        }
        
        public static string TT_FitGridToMarketDataCommand {
            get {
                return ResourceManager.GetString("TT_FitGridToMarketDataCommand", resourceCulture);
            }
        }
        
        public static string TT_FIXED_FLOW {
            get {
                return ResourceManager.GetString("TT_FIXED_FLOW", resourceCulture);
            }
        }
        
        public static string TT_FixedBasis {
            get {
                return ResourceManager.GetString("TT_FixedBasis", resourceCulture);
            }
        }
        
        public static string TT_FixedPeriod {
            get {
                return ResourceManager.GetString("TT_FixedPeriod", resourceCulture);
            }
        }
        
        public static string TT_Fixing_Calendar {
            get {
                return ResourceManager.GetString("TT_Fixing_Calendar", resourceCulture);
            }
        }
        
        public static string TT_FixingExpiryViewModel {
            get {
                return ResourceManager.GetString("TT_FixingExpiryViewModel", resourceCulture);
            }
        }
        
        public static string TT_FixingRiskMethod {
            get {
                return ResourceManager.GetString("TT_FixingRiskMethod", resourceCulture);
            }
        }
        
        public static string TT_FixingsViewModel {
            get {
                return ResourceManager.GetString("TT_FixingsViewModel", resourceCulture);
            }
        }
        
        public static string TT_FixPartiesCommand {
            get {
                return ResourceManager.GetString("TT_FixPartiesCommand", resourceCulture);
            }
        }
        
        public static string TT_Flat_Alpha {
            get {
                return ResourceManager.GetString("TT_Flat_Alpha", resourceCulture);
            }
        }
        
        public static string TT_Flat_Base_Correlation {
            get {
                return ResourceManager.GetString("TT_Flat_Base_Correlation", resourceCulture);
            }
        }
        
        public static string TT_Flat_Beta {
            get {
                return ResourceManager.GetString("TT_Flat_Beta", resourceCulture);
            }
        }
        
        public static string TT_Flat_Correlation {
            get {
                return ResourceManager.GetString("TT_Flat_Correlation", resourceCulture);
            }
        }
        
        public static string TT_Flat_IR_Volatility {
            get {
                return ResourceManager.GetString("TT_Flat_IR_Volatility", resourceCulture);
            }
        }
        
        public static string TT_Flat_LogVolatility {
            get {
                return ResourceManager.GetString("TT_Flat_LogVolatility", resourceCulture);
            }
        }
        
        public static string TT_Flat_NormalVolatility {
            get {
                return ResourceManager.GetString("TT_Flat_NormalVolatility", resourceCulture);
            }
        }
        
        public static string TT_Flat_Rho {
            get {
                return ResourceManager.GetString("TT_Flat_Rho", resourceCulture);
            }
        }
        
        public static string TT_Flat_Shift {
            get {
                return ResourceManager.GetString("TT_Flat_Shift", resourceCulture);
            }
        }
        
        public static string TT_Flat_Smile {
            get {
                return ResourceManager.GetString("TT_Flat_Smile", resourceCulture);
            }
        }
        
        public static string TT_Flat_SO_Correlation {
            get {
                return ResourceManager.GetString("TT_Flat_SO_Correlation", resourceCulture);
            }
        }
        
        public static string TT_Flat_Spread_Curve {
            get {
                return ResourceManager.GetString("TT_Flat_Spread_Curve", resourceCulture);
            }
        }
        
        public static string TT_Flat_Volatility {
            get {
                return ResourceManager.GetString("TT_Flat_Volatility", resourceCulture);
            }
        }
        
        public static string TT_FlatBeta_Constant_Smile {
            get {
                return ResourceManager.GetString("TT_FlatBeta_Constant_Smile", resourceCulture);
            }
        }
        
        public static string TT_FlatConvenienceYield {
            get {
                return ResourceManager.GetString("TT_FlatConvenienceYield", resourceCulture);
            }
        }
        
        public static string TT_FlatCreditCurve {
            get {
                return ResourceManager.GetString("TT_FlatCreditCurve", resourceCulture);
            }
        }
        
        public static string TT_FlatInflationCurve {
            get {
                return ResourceManager.GetString("TT_FlatInflationCurve", resourceCulture);
            }
        }
        
        public static string TT_FlatParSpreadCreditCurve {
            get {
                return ResourceManager.GetString("TT_FlatParSpreadCreditCurve", resourceCulture);
            }
        }
        
        public static string TT_FlatShift_Constant_Smile {
            get {
                return ResourceManager.GetString("TT_FlatShift_Constant_Smile", resourceCulture);
            }
        }
        
        public static string TT_FlatSpreadCurve {
            get {
                return ResourceManager.GetString("TT_FlatSpreadCurve", resourceCulture);
            }
        }
        
        public static string TT_FlatYieldCurve {
            get {
                return ResourceManager.GetString("TT_FlatYieldCurve", resourceCulture);
            }
        }
        
        public static string TT_FLOAT_FLOW {
            get {
                return ResourceManager.GetString("TT_FLOAT_FLOW", resourceCulture);
            }
        }
        
        public static string TT_FLOOR {
            get {
                return ResourceManager.GetString("TT_FLOOR", resourceCulture);
            }
        }
        
        public static string TT_FLOORED {
            get {
                return ResourceManager.GetString("TT_FLOORED", resourceCulture);
            }
        }
        
        public static string TT_FlowPeriodicityForOIS {
            get {
                return ResourceManager.GetString("TT_FlowPeriodicityForOIS", resourceCulture);
            }
        }
        
        public static string TT_FORWARD {
            get {
                return ResourceManager.GetString("TT_FORWARD", resourceCulture);
            }
        }
        
        public static string TT_ForwardAdditiveDeltaEquivalent {
            get {
                return ResourceManager.GetString("TT_ForwardAdditiveDeltaEquivalent", resourceCulture);
            }
        }
        
        public static string TT_ForwardATMAfter {
            get {
                return ResourceManager.GetString("TT_ForwardATMAfter", resourceCulture);
            }
        }
        
        public static string TT_ForwardBondYieldsViewModel {
            get {
                return ResourceManager.GetString("TT_ForwardBondYieldsViewModel", resourceCulture);
            }
        }
        
        public static string TT_ForwardCDSGridViewModel {
            get {
                return ResourceManager.GetString("TT_ForwardCDSGridViewModel", resourceCulture);
            }
        }
        
        public static string TT_ForwardCommodity {
            get {
                return ResourceManager.GetString("TT_ForwardCommodity", resourceCulture);
            }
        }
        
        public static string TT_ForwardInflationZCRatesViewModel {
            get {
                return ResourceManager.GetString("TT_ForwardInflationZCRatesViewModel", resourceCulture);
            }
        }
        
        public static string TT_ForwardOverride {
            get {
                return ResourceManager.GetString("TT_ForwardOverride", resourceCulture);
            }
        }
        
        public static string TT_ForwardPV01 {
            get {
                return ResourceManager.GetString("TT_ForwardPV01", resourceCulture);
            }
        }
        
        public static string TT_ForwardSwapDateConvention {
            get {
                return ResourceManager.GetString("TT_ForwardSwapDateConvention", resourceCulture);
            }
        }
        
        public static string TT_ForwardSwapRatesView {
            get {
                return ResourceManager.GetString("TT_ForwardSwapRatesView", resourceCulture);
            }
        }
        
        public static string TT_ForwardSwaption {
            get {
                return ResourceManager.GetString("TT_ForwardSwaption", resourceCulture);
            }
        }
        
        public static string TT_ForwardTenors {
            get {
                return ResourceManager.GetString("TT_ForwardTenors", resourceCulture);
            }
        }
        
        public static string TT_ForwardVolatilityViewModel {
            get {
                return ResourceManager.GetString("TT_ForwardVolatilityViewModel", resourceCulture);
            }
        }
        
        public static string TT_ForwardVolSmoothing {
            get {
                return ResourceManager.GetString("TT_ForwardVolSmoothing", resourceCulture);
            }
        }
        
        public static string TT_ForwardVolSmoothingCorrel {
            get {
                return ResourceManager.GetString("TT_ForwardVolSmoothingCorrel", resourceCulture);
            }
        }
        
        public static string TT_ForwardWithConvexity {
            get {
                return ResourceManager.GetString("TT_ForwardWithConvexity", resourceCulture);
            }
        }
        
        public static string TT_ForwardWoConvexity {
            get {
                return ResourceManager.GetString("TT_ForwardWoConvexity", resourceCulture);
            }
        }
        
        public static string TT_FRARate {
            get {
                return ResourceManager.GetString("TT_FRARate", resourceCulture);
            }
        }
        
        public static string TT_FreezeMarket {
            get {
                return ResourceManager.GetString("TT_FreezeMarket", resourceCulture);
            }
        }
        
        public static string TT_FRTBIMA_CapitalMultiplier {
            get {
                return ResourceManager.GetString("TT_FRTBIMA_CapitalMultiplier", resourceCulture);
            }
        }
        
        public static string TT_FRTBIMAOptimizeCalculations {
            get {
                return ResourceManager.GetString("TT_FRTBIMAOptimizeCalculations", resourceCulture);
            }
        }
        
        public static string TT_FRTBIMARiskExplainedViewModel {
            get {
                return ResourceManager.GetString("TT_FRTBIMARiskExplainedViewModel", resourceCulture);
            }
        }
        
        public static string TT_FRTBIMAViewModel {
            get {
                return ResourceManager.GetString("TT_FRTBIMAViewModel", resourceCulture);
            }
        }
        
        public static string TT_FullCoupon {
            get {
                return ResourceManager.GetString("TT_FullCoupon", resourceCulture);
            }
        }
        
        public static string TT_FullPrecision {
            get {
                return ResourceManager.GetString("TT_FullPrecision", resourceCulture);
            }
        }
        
        public static string TT_FullTenors {
            get {
                return ResourceManager.GetString("TT_FullTenors", resourceCulture);
            }
        }
        
        public static string TT_FutureAdjustmentInterpolation {
            get {
                return ResourceManager.GetString("TT_FutureAdjustmentInterpolation", resourceCulture);
            }
        }
        
        public static string TT_FutureContribViewModel {
            get {
                return ResourceManager.GetString("TT_FutureContribViewModel", resourceCulture);
            }
        }
        
        public static string TT_FutureConvexity {
            get {
                return ResourceManager.GetString("TT_FutureConvexity", resourceCulture);
            }
        }
        
        public static string TT_FuturePaymentsViewModel {
            get {
                return ResourceManager.GetString("TT_FuturePaymentsViewModel", resourceCulture);
            }
        }
        
        public static string TT_FutureRate {
            get {
                return ResourceManager.GetString("TT_FutureRate", resourceCulture);
            }
        }
        
        public static string TT_FutureStyleExpiries {
            get {
                return ResourceManager.GetString("TT_FutureStyleExpiries", resourceCulture);
            }
        }
        
        public static string TT_FuturesVsFrasViewModel {
            get {
                return ResourceManager.GetString("TT_FuturesVsFrasViewModel", resourceCulture);
            }
        }
        
        public static string TT_FutureUnitPremium {
            get {
                return ResourceManager.GetString("TT_FutureUnitPremium", resourceCulture);
            }
        }
        
        public static string TT_FVA {
            get {
                return ResourceManager.GetString("TT_FVA", resourceCulture);
            }
        }
        
        public static string TT_FW {
            get {
                return ResourceManager.GetString("TT_FW", resourceCulture);
            }
        }
        
        public static string TT_FX {
            get {
                return ResourceManager.GetString("TT_FX", resourceCulture);
            }
        }
        
        public static string TT_FX_BF {
            get {
                return ResourceManager.GetString("TT_FX_BF", resourceCulture);
            }
        }
        
        public static string TT_FX_Delta {
            get {
                return ResourceManager.GetString("TT_FX_Delta", resourceCulture);
            }
        }
        
        public static string TT_FX_Gamma {
            get {
                return ResourceManager.GetString("TT_FX_Gamma", resourceCulture);
            }
        }
        
        public static string TT_FX_Implied_Correlation {
            get {
                return ResourceManager.GetString("TT_FX_Implied_Correlation", resourceCulture);
            }
        }
        
        public static string TT_FX_RR {
            get {
                return ResourceManager.GetString("TT_FX_RR", resourceCulture);
            }
        }
        
        public static string TT_FX_SPREAD {
            get {
                return ResourceManager.GetString("TT_FX_SPREAD", resourceCulture);
            }
        }
        
        public static string TT_FX_Vanna {
            get {
                return ResourceManager.GetString("TT_FX_Vanna", resourceCulture);
            }
        }
        
        public static string TT_FX_Vega {
            get {
                return ResourceManager.GetString("TT_FX_Vega", resourceCulture);
            }
        }
        
        public static string TT_FX_Volatility {
            get {
                return ResourceManager.GetString("TT_FX_Volatility", resourceCulture);
            }
        }
        
        public static string TT_FX_Volga {
            get {
                return ResourceManager.GetString("TT_FX_Volga", resourceCulture);
            }
        }
        
        public static string TT_Fx_Window_Forward {
            get {
                return ResourceManager.GetString("TT_Fx_Window_Forward", resourceCulture);
            }
        }
        
        public static string TT_FX2 {
            get {
                return ResourceManager.GetString("TT_FX2", resourceCulture);
            }
        }
        
        public static string TT_FXBasketsViewModel {
            get {
                return ResourceManager.GetString("TT_FXBasketsViewModel", resourceCulture);
            }
        }
        
        public static string TT_FXCashEquivalent {
            get {
                return ResourceManager.GetString("TT_FXCashEquivalent", resourceCulture);
            }
        }
        
        public static string TT_FxForwardViewModel {
            get {
                return ResourceManager.GetString("TT_FxForwardViewModel", resourceCulture);
            }
        }
        
        public static string TT_FXImpliedRateDifferential {
            get {
                return ResourceManager.GetString("TT_FXImpliedRateDifferential", resourceCulture);
            }
        }
        
        public static string TT_FXOptionBlotterViewModel {
            get {
                return ResourceManager.GetString("TT_FXOptionBlotterViewModel", resourceCulture);
            }
        }
        
        public static string TT_FXOrder_DOM {
            get {
                return ResourceManager.GetString("TT_FXOrder_DOM", resourceCulture);
            }
        }
        
        public static string TT_FXOrder_FOR {
            get {
                return ResourceManager.GetString("TT_FXOrder_FOR", resourceCulture);
            }
        }
        
        public static string TT_FXOrder_Market {
            get {
                return ResourceManager.GetString("TT_FXOrder_Market", resourceCulture);
            }
        }
        
        public static string TT_FXP {
            get {
                return ResourceManager.GetString("TT_FXP", resourceCulture);
            }
        }
        
        public static string TT_FXPoints {
            get {
                return ResourceManager.GetString("TT_FXPoints", resourceCulture);
            }
        }
        
        public static string TT_FxSkewViewModel {
            get {
                return ResourceManager.GetString("TT_FxSkewViewModel", resourceCulture);
            }
        }
        
        public static string TT_FXSpotContribViewModel {
            get {
                return ResourceManager.GetString("TT_FXSpotContribViewModel", resourceCulture);
            }
        }
        
        public static string TT_FxSpotGridViewModel {
            get {
                return ResourceManager.GetString("TT_FxSpotGridViewModel", resourceCulture);
            }
        }
        
        public static string TT_FXStrikeCalculator {
            get {
                return ResourceManager.GetString("TT_FXStrikeCalculator", resourceCulture);
            }
        }
        
        public static string TT_FxVolatility {
            get {
                return ResourceManager.GetString("TT_FxVolatility", resourceCulture);
            }
        }
        
        public static string TT_GAL {
            get {
                return ResourceManager.GetString("TT_GAL", resourceCulture);
            }
        }
        
        public static string TT_Gamma {
            get {
                return ResourceManager.GetString("TT_Gamma", resourceCulture);
            }
        }
        
        public static string TT_Gamma_PnL {
            get {
                return ResourceManager.GetString("TT_Gamma_PnL", resourceCulture);
            }
        }
        
        public static string TT_GammaEquivalent {
            get {
                return ResourceManager.GetString("TT_GammaEquivalent", resourceCulture);
            }
        }
        
        public static string TT_GBLO {
            get {
                return ResourceManager.GetString("TT_GBLO", resourceCulture);
            }
        }
        
        public static string TT_GBP {
            get {
                return ResourceManager.GetString("TT_GBP", resourceCulture);
            }
        }
        
        public static string TT_GearedPut {
            get {
                return ResourceManager.GetString("TT_GearedPut", resourceCulture);
            }
        }
        
        public static string TT_GetMissingFixings {
            get {
                return ResourceManager.GetString("TT_GetMissingFixings", resourceCulture);
            }
        }
        
        public static string TT_GHAC {
            get {
                return ResourceManager.GetString("TT_GHAC", resourceCulture);
            }
        }
        
        public static string TT_GHO {
            get {
                return ResourceManager.GetString("TT_GHO", resourceCulture);
            }
        }
        
        public static string TT_GHS {
            get {
                return ResourceManager.GetString("TT_GHS", resourceCulture);
            }
        }
        
        public static string TT_GisslerViewModel {
            get {
                return ResourceManager.GetString("TT_GisslerViewModel", resourceCulture);
            }
        }
        
        public static string TT_GlobalCapitalMultiplier {
            get {
                return ResourceManager.GetString("TT_GlobalCapitalMultiplier", resourceCulture);
            }
        }
        
        public static string TT_GlobalExposure {
            get {
                return ResourceManager.GetString("TT_GlobalExposure", resourceCulture);
            }
        }
        
        public static string TT_GlobalExposuresSource {
            get {
                return ResourceManager.GetString("TT_GlobalExposuresSource", resourceCulture);
            }
        }
        
        public static string TT_GlobalLock {
            get {
                return ResourceManager.GetString("TT_GlobalLock", resourceCulture);
            }
        }
        
        public static string TT_Granularity {
            get {
                return ResourceManager.GetString("TT_Granularity", resourceCulture);
            }
        }
        
        public static string TT_GridComputingGranularity {
            get {
                return ResourceManager.GetString("TT_GridComputingGranularity", resourceCulture);
            }
        }
        
        public static string TT_GrossDividend {
            get {
                return ResourceManager.GetString("TT_GrossDividend", resourceCulture);
            }
        }
        
        public static string TT_GrossJTD {
            get {
                return ResourceManager.GetString("TT_GrossJTD", resourceCulture);
            }
        }
        
        public static string TT_GroupSecurities {
            get {
                return ResourceManager.GetString("TT_GroupSecurities", resourceCulture);
            }
        }
        
        public static string TT_GWh {
            get {
                return ResourceManager.GetString("TT_GWh", resourceCulture);
            }
        }
        
        public static string TT_HalfLifeInHours {
            get {
                return ResourceManager.GetString("TT_HalfLifeInHours", resourceCulture);
            }
        }
        
        public static string TT_HasAccruedForfeit {
            get {
                return ResourceManager.GetString("TT_HasAccruedForfeit", resourceCulture);
            }
        }
        
        public static string TT_HasDividendForfeit {
            get {
                return ResourceManager.GetString("TT_HasDividendForfeit", resourceCulture);
            }
        }
        
        public static string TT_HasVolatilityFloor {
            get {
                return ResourceManager.GetString("TT_HasVolatilityFloor", resourceCulture);
            }
        }
        
        public static string TT_HedgeBacktestingViewModel {
            get {
                return ResourceManager.GetString("TT_HedgeBacktestingViewModel", resourceCulture);
            }
        }
        
        public static string TT_HedgedPortfolio {
            get {
                return ResourceManager.GetString("TT_HedgedPortfolio", resourceCulture);
            }
        }
        
        public static string TT_HedgedRisks {
            get {
                return ResourceManager.GetString("TT_HedgedRisks", resourceCulture);
            }
        }
        
        public static string TT_HedgePnL {
            get {
                return ResourceManager.GetString("TT_HedgePnL", resourceCulture);
            }
        }
        
        public static string TT_HedgePortfolio {
            get {
                return ResourceManager.GetString("TT_HedgePortfolio", resourceCulture);
            }
        }
        
        public static string TT_HideSelection {
            get {
                return ResourceManager.GetString("TT_HideSelection", resourceCulture);
            }
        }
        
        public static string TT_HistoPerimeter_All {
            get {
                return ResourceManager.GetString("TT_HistoPerimeter_All", resourceCulture);
            }
        }
        
        public static string TT_HistoPerimeter_LetUserChoose {
            get {
                return ResourceManager.GetString("TT_HistoPerimeter_LetUserChoose", resourceCulture);
            }
        }
        
        public static string TT_HistoPerimeter_OnlyNew {
            get {
                return ResourceManager.GetString("TT_HistoPerimeter_OnlyNew", resourceCulture);
            }
        }
        
        public static string TT_HistoricalChartInToolTip {
            get {
                return ResourceManager.GetString("TT_HistoricalChartInToolTip", resourceCulture);
            }
        }
        
        public static string TT_HistoricalPriceViewModel {
            get {
                return ResourceManager.GetString("TT_HistoricalPriceViewModel", resourceCulture);
            }
        }
        
        public static string TT_HistoricalShocks {
            get {
                return ResourceManager.GetString("TT_HistoricalShocks", resourceCulture);
            }
        }
        
        public static string TT_HistoricalVaRViewModel {
            get {
                return ResourceManager.GetString("TT_HistoricalVaRViewModel", resourceCulture);
            }
        }
        
        public static string TT_HistoricalVolatility {
            get {
                return ResourceManager.GetString("TT_HistoricalVolatility", resourceCulture);
            }
        }
        
        public static string TT_HistoryEnd {
            get {
                return ResourceManager.GetString("TT_HistoryEnd", resourceCulture);
            }
        }
        
        public static string TT_HistoryStart {
            get {
                return ResourceManager.GetString("TT_HistoryStart", resourceCulture);
            }
        }
        
        public static string TT_HistoryTypeHistorical {
            get {
                return ResourceManager.GetString("TT_HistoryTypeHistorical", resourceCulture);
            }
        }
        
        public static string TT_HistoryTypeRoll {
            get {
                return ResourceManager.GetString("TT_HistoryTypeRoll", resourceCulture);
            }
        }
        
        public static string TT_HJMAssetCalibrationViewModel {
            get {
                return ResourceManager.GetString("TT_HJMAssetCalibrationViewModel", resourceCulture);
            }
        }
        
        public static string TT_HJMAssetSmileCalibrationViewModel {
            get {
                return ResourceManager.GetString("TT_HJMAssetSmileCalibrationViewModel", resourceCulture);
            }
        }
        
        public static string TT_HJMCovariance_Dates {
            get {
                return ResourceManager.GetString("TT_HJMCovariance_Dates", resourceCulture);
            }
        }
        
        public static string TT_HJMCovarianceViewModel {
            get {
                return ResourceManager.GetString("TT_HJMCovarianceViewModel", resourceCulture);
            }
        }
        
        public static string TT_HJMRateCalibrationViewModel {
            get {
                return ResourceManager.GetString("TT_HJMRateCalibrationViewModel", resourceCulture);
            }
        }
        
        public static string TT_HJMSpreadOptionViewModel {
            get {
                return ResourceManager.GetString("TT_HJMSpreadOptionViewModel", resourceCulture);
            }
        }
        
        public static string TT_HKD {
            get {
                return ResourceManager.GetString("TT_HKD", resourceCulture);
            }
        }
        
        public static string TT_HKHK {
            get {
                return ResourceManager.GetString("TT_HKHK", resourceCulture);
            }
        }
        
        public static string TT_HolidaysExcluded {
            get {
                return ResourceManager.GetString("TT_HolidaysExcluded", resourceCulture);
            }
        }
        
        public static string TT_Horizon {
            get {
                return ResourceManager.GetString("TT_Horizon", resourceCulture);
            }
        }
        
        public static string TT_Horizon_FRTBIMA {
            get {
                return ResourceManager.GetString("TT_Horizon_FRTBIMA", resourceCulture);
            }
        }
        
        public static string TT_HorizonSimple {
            get {
                return ResourceManager.GetString("TT_HorizonSimple", resourceCulture);
            }
        }
        
        public static string TT_HRZA {
            get {
                return ResourceManager.GetString("TT_HRZA", resourceCulture);
            }
        }
        
        public static string TT_HUBU {
            get {
                return ResourceManager.GetString("TT_HUBU", resourceCulture);
            }
        }
        
        public static string TT_HUF {
            get {
                return ResourceManager.GetString("TT_HUF", resourceCulture);
            }
        }
        
        public static string TT_HVaRRiskExplainedViewModel {
            get {
                return ResourceManager.GetString("TT_HVaRRiskExplainedViewModel", resourceCulture);
            }
        }
        
        public static string TT_IBORMigrationViewModel {
            get {
                return ResourceManager.GetString("TT_IBORMigrationViewModel", resourceCulture);
            }
        }
        
        public static string TT_ICECreditMappingFile {
            get {
                return ResourceManager.GetString("TT_ICECreditMappingFile", resourceCulture);
            }
        }
        
        public static string TT_IdiosyncraticRatio {
            get {
                return ResourceManager.GetString("TT_IdiosyncraticRatio", resourceCulture);
            }
        }
        
        public static string TT_IDJA {
            get {
                return ResourceManager.GetString("TT_IDJA", resourceCulture);
            }
        }
        
        public static string TT_IDO {
            get {
                return ResourceManager.GetString("TT_IDO", resourceCulture);
            }
        }
        
        public static string TT_IDR {
            get {
                return ResourceManager.GetString("TT_IDR", resourceCulture);
            }
        }
        
        public static string TT_IlliquidDashboardViewModel {
            get {
                return ResourceManager.GetString("TT_IlliquidDashboardViewModel", resourceCulture);
            }
        }
        
        public static string TT_ILS {
            get {
                return ResourceManager.GetString("TT_ILS", resourceCulture);
            }
        }
        
        public static string TT_ILTA {
            get {
                return ResourceManager.GetString("TT_ILTA", resourceCulture);
            }
        }
        
        public static string TT_IM_EurexOTCClear {
            get {
                return ResourceManager.GetString("TT_IM_EurexOTCClear", resourceCulture);
            }
        }
        
        public static string TT_IM_LCHSwapClear {
            get {
                return ResourceManager.GetString("TT_IM_LCHSwapClear", resourceCulture);
            }
        }
        
        public static string TT_IMCCP_RiskSource {
            get {
                return ResourceManager.GetString("TT_IMCCP_RiskSource", resourceCulture);
            }
        }
        
        public static string TT_IMCCPsRiskExplainedViewModel {
            get {
                return ResourceManager.GetString("TT_IMCCPsRiskExplainedViewModel", resourceCulture);
            }
        }
    }
}
