namespace MELVIFEN.Data.Properties {
    using System;
    
    
    public partial class Resources {

        public static string Fx_Future_Option {
            get {
                return ResourceManager.GetString("Fx_Future_Option", resourceCulture);
            }
        }
        
        public static string FX_Implied_Correlation {
            get {
                return ResourceManager.GetString("FX_Implied_Correlation", resourceCulture);
            }
        }
        
        public static string Fx_Option {
            get {
                return ResourceManager.GetString("Fx_Option", resourceCulture);
            }
        }
        
        public static string Fx_Outright {
            get {
                return ResourceManager.GetString("Fx_Outright", resourceCulture);
            }
        }
        
        public static string FX_Smile {
            get {
                return ResourceManager.GetString("FX_Smile", resourceCulture);
            }
        }
        
        public static string FX_Spot {
            get {
                return ResourceManager.GetString("FX_Spot", resourceCulture);
            }
        }
        
        public static string FX_strike_Calculator {
            get {
                return ResourceManager.GetString("FX_strike_Calculator", resourceCulture);
            }
        }
        
        public static string Fx_Swap {
            get {
                return ResourceManager.GetString("Fx_Swap", resourceCulture);
            }
        }
        
        public static string FX_Total {
            get {
                return ResourceManager.GetString("FX_Total", resourceCulture);
            }
        }
        
        public static string Fx_Variance_Swap {
            get {
                return ResourceManager.GetString("Fx_Variance_Swap", resourceCulture);
            }
        }
        
        public static string FX_Vega {
            get {
                return ResourceManager.GetString("FX_Vega", resourceCulture);
            }
        }
        
        public static string FX_Volatility {
            get {
                return ResourceManager.GetString("FX_Volatility", resourceCulture);
            }
        }
        
        public static string FX_Volatility_Skew {
            get {
                return ResourceManager.GetString("FX_Volatility_Skew", resourceCulture);
            }
        }
        
        public static string Fx_Window_Forward {
            get {
                return ResourceManager.GetString("Fx_Window_Forward", resourceCulture);
            }
        }
        
        public static string FXBaskets {
            get {
                return ResourceManager.GetString("FXBaskets", resourceCulture);
            }
        }
        
        public static string FXBusinessDay {
            get {
                return ResourceManager.GetString("FXBusinessDay", resourceCulture);
            }
        }
        
        public static string FXCashEquivalent {
            get {
                return ResourceManager.GetString("FXCashEquivalent", resourceCulture);
            }
        }
        
        public static string FXOptionBlotter {
            get {
                return ResourceManager.GetString("FXOptionBlotter", resourceCulture);
            }
        }
        
        public static string FXOptions {
            get {
                return ResourceManager.GetString("FXOptions", resourceCulture);
            }
        }
        
        public static string FxOutright {
            get {
                return ResourceManager.GetString("FxOutright", resourceCulture);
            }
        }
        
        public static string FxSwap {
            get {
                return ResourceManager.GetString("FxSwap", resourceCulture);
            }
        }
        
        public static string FXVolatilityDeltas {
            get {
                return ResourceManager.GetString("FXVolatilityDeltas", resourceCulture);
            }
        }
        
        public static string Gamma_PnL {
            get {
                return ResourceManager.GetString("Gamma_PnL", resourceCulture);
            }
        }
        
        public static string GammaEquivalent {
            get {
                return ResourceManager.GetString("GammaEquivalent", resourceCulture);
            }
        }
        
        public static string Gap {
            get {
                return ResourceManager.GetString("Gap", resourceCulture);
            }
        }
        
        public static string GapVersusUnadjustedDate {
            get {
                return ResourceManager.GetString("GapVersusUnadjustedDate", resourceCulture);
            }
        }
        
        public static string GapVersusValuationDate {
            get {
                return ResourceManager.GetString("GapVersusValuationDate", resourceCulture);
            }
        }
        
        public static string GaussianKernel {
            get {
                return ResourceManager.GetString("GaussianKernel", resourceCulture);
            }
        }
        
        public static string GearedPut {
            get {
                return ResourceManager.GetString("GearedPut", resourceCulture);
            }
        }
        
        public static string GeneralCases {
            get {
                return ResourceManager.GetString("GeneralCases", resourceCulture);
            }
        }
        
        public static string Generate {
            get {
                return ResourceManager.GetString("Generate", resourceCulture);
            }
        }
        
        public static string GenerateDeals {
            get {
                return ResourceManager.GetString("GenerateDeals", resourceCulture);
            }
        }
        
        public static string Generic {
            get {
                return ResourceManager.GetString("Generic", resourceCulture);
            }
        }
        
        public static string Generic_AutoCallable {
            get {
                return ResourceManager.GetString("Generic_AutoCallable", resourceCulture);
            }
        }
        
        public static string Generic_Deal {
            get {
                return ResourceManager.GetString("Generic_Deal", resourceCulture);
            }
        }
        
        public static string Geometric {
            get {
                return ResourceManager.GetString("Geometric", resourceCulture);
            }
        }
        
        public static string GisslerLetter {
            get {
                return ResourceManager.GetString("GisslerLetter", resourceCulture);
            }
        }
        
        public static string GisslerNumber {
            get {
                return ResourceManager.GetString("GisslerNumber", resourceCulture);
            }
        }
        
        public static string GlobalExposure {
            get {
                return ResourceManager.GetString("GlobalExposure", resourceCulture);
            }
        }
        
        public static string GlobalExposuresSource {
            get {
                return ResourceManager.GetString("GlobalExposuresSource", resourceCulture);
            }
        }
        
        public static string GlobalLock {
            get {
                return ResourceManager.GetString("GlobalLock", resourceCulture);
            }
        }
        
        public static string Grade {
            get {
                return ResourceManager.GetString("Grade", resourceCulture);
            }
        }
        
        public static string Granularity {
            get {
                return ResourceManager.GetString("Granularity", resourceCulture);
            }
        }
        
        public static string Greeks {
            get {
                return ResourceManager.GetString("Greeks", resourceCulture);
            }
        }
        
        public static string GridComputing {
            get {
                return ResourceManager.GetString("GridComputing", resourceCulture);
            }
        }
        
        public static string Gross {
            get {
                return ResourceManager.GetString("Gross", resourceCulture);
            }
        }
        
        public static string GrossDividend {
            get {
                return ResourceManager.GetString("GrossDividend", resourceCulture);
            }
        }
        
        public static string GrossInitialMargin {
            get {
                return ResourceManager.GetString("GrossInitialMargin", resourceCulture);
            }
        }
        
        public static string GrossInitialMargins {
            get {
                return ResourceManager.GetString("GrossInitialMargins", resourceCulture);
            }
        }
        
        public static string GrossJTDs {
            get {
                return ResourceManager.GetString("GrossJTDs", resourceCulture);
            }
        }
        
        public static string GrossNotional {
            get {
                return ResourceManager.GetString("GrossNotional", resourceCulture);
            }
        }
        
        public static string Group_Contributions {
            get {
                return ResourceManager.GetString("Group_Contributions", resourceCulture);
            }
        }
        
        public static string GroupSecurities {
            get {
                return ResourceManager.GetString("GroupSecurities", resourceCulture);
            }
        }
        
        public static string Haircut {
            get {
                return ResourceManager.GetString("Haircut", resourceCulture);
            }
        }
        
        public static string HalfLifeInHours {
            get {
                return ResourceManager.GetString("HalfLifeInHours", resourceCulture);
            }
        }
        
        public static string HasBarrier {
            get {
                return ResourceManager.GetString("HasBarrier", resourceCulture);
            }
        }
        
        public static string HasDefaulted {
            get {
                return ResourceManager.GetString("HasDefaulted", resourceCulture);
            }
        }
        
        public static string HasMandatoryBreakClause {
            get {
                return ResourceManager.GetString("HasMandatoryBreakClause", resourceCulture);
            }
        }
        
        public static string HasOptionalBreakClauses {
            get {
                return ResourceManager.GetString("HasOptionalBreakClauses", resourceCulture);
            }
        }
        
        public static string HasSeasonality {
            get {
                return ResourceManager.GetString("HasSeasonality", resourceCulture);
            }
        }
        
        public static string HasVolatilityFloor {
            get {
                return ResourceManager.GetString("HasVolatilityFloor", resourceCulture);
            }
        }
        
        public static string Hectolitre {
            get {
                return ResourceManager.GetString("Hectolitre", resourceCulture);
            }
        }
        
        public static string Hedge_Selection {
            get {
                return ResourceManager.GetString("Hedge_Selection", resourceCulture);
            }
        }
        
        public static string HedgeBacktesting {
            get {
                return ResourceManager.GetString("HedgeBacktesting", resourceCulture);
            }
        }
        
        public static string HedgedPnL {
            get {
                return ResourceManager.GetString("HedgedPnL", resourceCulture);
            }
        }
        
        public static string HedgedRisks {
            get {
                return ResourceManager.GetString("HedgedRisks", resourceCulture);
            }
        }
        
        public static string HedgePnL {
            get {
                return ResourceManager.GetString("HedgePnL", resourceCulture);
            }
        }
        
        public static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        public static string Help_ {
            get {
                return ResourceManager.GetString("Help_", resourceCulture);
            }
        }
        
        public static string Hide {
            get {
                return ResourceManager.GetString("Hide", resourceCulture);
            }
        }
        
        public static string Highest {
            get {
                return ResourceManager.GetString("Highest", resourceCulture);
            }
        }
        
        public static string Historical {
            get {
                return ResourceManager.GetString("Historical", resourceCulture);
            }
        }
        
        public static string Historical_Price_Greeks {
            get {
                return ResourceManager.GetString("Historical_Price_Greeks", resourceCulture);
            }
        }
        
        public static string Historical_VaR {
            get {
                return ResourceManager.GetString("Historical_VaR", resourceCulture);
            }
        }
        
        public static string HistoricalChart {
            get {
                return ResourceManager.GetString("HistoricalChart", resourceCulture);
            }
        }
        
        public static string HistoricalChartInToolTip {
            get {
                return ResourceManager.GetString("HistoricalChartInToolTip", resourceCulture);
            }
        }
        
        public static string HistoricalContribution {
            get {
                return ResourceManager.GetString("HistoricalContribution", resourceCulture);
            }
        }
        
        public static string HistoricalCorrelation {
            get {
                return ResourceManager.GetString("HistoricalCorrelation", resourceCulture);
            }
        }
        
        public static string HistoricalQuintile {
            get {
                return ResourceManager.GetString("HistoricalQuintile", resourceCulture);
            }
        }
        
        public static string HistoricalScenarioDate {
            get {
                return ResourceManager.GetString("HistoricalScenarioDate", resourceCulture);
            }
        }
        
        public static string HistoricalTermVolatility {
            get {
                return ResourceManager.GetString("HistoricalTermVolatility", resourceCulture);
            }
        }
        
        public static string HistoricalType {
            get {
                return ResourceManager.GetString("HistoricalType", resourceCulture);
            }
        }
        
        public static string HistoricalVolatility {
            get {
                return ResourceManager.GetString("HistoricalVolatility", resourceCulture);
            }
        }
        
        public static string HistoricalWindow {
            get {
                return ResourceManager.GetString("HistoricalWindow", resourceCulture);
            }
        }
        
        public static string History {
            get {
                return ResourceManager.GetString("History", resourceCulture);
            }
        }
        
        public static string Holiday {
            get {
                return ResourceManager.GetString("Holiday", resourceCulture);
            }
        }
        
        public static string Holidays {
            get {
                return ResourceManager.GetString("Holidays", resourceCulture);
            }
        }
        
        public static string Host {
            get {
                return ResourceManager.GetString("Host", resourceCulture);
            }
        }
        
        public static string Htime {
            get {
                return ResourceManager.GetString("Htime", resourceCulture);
            }
        }
        
        public static string Htimes {
            get {
                return ResourceManager.GetString("Htimes", resourceCulture);
            }
        }
        
        public static string hVaR_Risk_Explained {
            get {
                return ResourceManager.GetString("hVaR_Risk_Explained", resourceCulture);
            }
        }
        
        public static string IBORtoRFRMigration {
            get {
                return ResourceManager.GetString("IBORtoRFRMigration", resourceCulture);
            }
        }
        
        public static string Identifier {
            get {
                return ResourceManager.GetString("Identifier", resourceCulture);
            }
        }
        
        public static string IdiosyncraticRatio {
            get {
                return ResourceManager.GetString("IdiosyncraticRatio", resourceCulture);
            }
        }
        
        public static string IdSet {
            get {
                return ResourceManager.GetString("IdSet", resourceCulture);
            }
        }
        
        public static string IlliquidDashboard {
            get {
                return ResourceManager.GetString("IlliquidDashboard", resourceCulture);
            }
        }
        
        public static string IMhVaR {
            get {
                return ResourceManager.GetString("IMhVaR", resourceCulture);
            }
        }
        
        public static string IMhVaRRiskExplained {
            get {
                return ResourceManager.GetString("IMhVaRRiskExplained", resourceCulture);
            }
        }
        
        public static string IMM1AddOn {
            get {
                return ResourceManager.GetString("IMM1AddOn", resourceCulture);
            }
        }
        
        public static string IMM2AddOn {
            get {
                return ResourceManager.GetString("IMM2AddOn", resourceCulture);
            }
        }
        
        public static string Impacted {
            get {
                return ResourceManager.GetString("Impacted", resourceCulture);
            }
        }
        
        public static string Impairment {
            get {
                return ResourceManager.GetString("Impairment", resourceCulture);
            }
        }
        
        public static string ImpliedCorrelation {
            get {
                return ResourceManager.GetString("ImpliedCorrelation", resourceCulture);
            }
        }
        
        public static string ImpliedMarketValue {
            get {
                return ResourceManager.GetString("ImpliedMarketValue", resourceCulture);
            }
        }
        
        public static string ImpliedRate {
            get {
                return ResourceManager.GetString("ImpliedRate", resourceCulture);
            }
        }
        
        public static string ImpliedSmile {
            get {
                return ResourceManager.GetString("ImpliedSmile", resourceCulture);
            }
        }
        
        public static string ImpliedVolatility {
            get {
                return ResourceManager.GetString("ImpliedVolatility", resourceCulture);
            }
        }
        
        public static string ImplyContinuousDividendsFromForwards {
            get {
                return ResourceManager.GetString("ImplyContinuousDividendsFromForwards", resourceCulture);
            }
        }
        
        public static string ImportFromBloomberg {
            get {
                return ResourceManager.GetString("ImportFromBloomberg", resourceCulture);
            }
        }
        
        public static string IMSIMMRiskExplained {
            get {
                return ResourceManager.GetString("IMSIMMRiskExplained", resourceCulture);
            }
        }
        
        public static string In_case_more_than_one_leg_is_selected {
            get {
                return ResourceManager.GetString("In_case_more_than_one_leg_is_selected", resourceCulture);
            }
        }
        
        public static string In_Fine_Payment {
            get {
                return ResourceManager.GetString("In_Fine_Payment", resourceCulture);
            }
        }
        
        public static string Include_Break_clause_exercises {
            get {
                return ResourceManager.GetString("Include_Break_clause_exercises", resourceCulture);
            }
        }
        
        public static string Include_First_Fixing {
            get {
                return ResourceManager.GetString("Include_First_Fixing", resourceCulture);
            }
        }
        
        public static string Include_Fixings {
            get {
                return ResourceManager.GetString("Include_Fixings", resourceCulture);
            }
        }
        
        public static string Include_Payments {
            get {
                return ResourceManager.GetString("Include_Payments", resourceCulture);
            }
        }
        
        public static string Include_RatingChanges {
            get {
                return ResourceManager.GetString("Include_RatingChanges", resourceCulture);
            }
        }
        
        public static string IncludeCashBalance {
            get {
                return ResourceManager.GetString("IncludeCashBalance", resourceCulture);
            }
        }
        
        public static string IncludeCrossEffects {
            get {
                return ResourceManager.GetString("IncludeCrossEffects", resourceCulture);
            }
        }
        
        public static string IncludeDividends {
            get {
                return ResourceManager.GetString("IncludeDividends", resourceCulture);
            }
        }
        
        public static string IncludePastFlows {
            get {
                return ResourceManager.GetString("IncludePastFlows", resourceCulture);
            }
        }
        
        public static string IncludePhysicalExercises {
            get {
                return ResourceManager.GetString("IncludePhysicalExercises", resourceCulture);
            }
        }
        
        public static string IncludeSubFolders {
            get {
                return ResourceManager.GetString("IncludeSubFolders", resourceCulture);
            }
        }
        
        public static string IncomingDealsFolder {
            get {
                return ResourceManager.GetString("IncomingDealsFolder", resourceCulture);
            }
        }
        
        public static string IncrementalDeals {
            get {
                return ResourceManager.GetString("IncrementalDeals", resourceCulture);
            }
        }
        
        public static string IncrementalImpact {
            get {
                return ResourceManager.GetString("IncrementalImpact", resourceCulture);
            }
        }
        
        public static string IncrementalXVA {
            get {
                return ResourceManager.GetString("IncrementalXVA", resourceCulture);
            }
        }
        
        public static string Index {
            get {
                return ResourceManager.GetString("Index", resourceCulture);
            }
        }
        
        public static string INF_Delta {
            get {
                return ResourceManager.GetString("INF_Delta", resourceCulture);
            }
        }
        
        public static string InFinePayment {
            get {
                return ResourceManager.GetString("InFinePayment", resourceCulture);
            }
        }
        
        public static string Inflation {
            get {
                return ResourceManager.GetString("Inflation", resourceCulture);
            }
        }
        
        public static string Inflation_Bond__expressed_in_Break_Even {
            get {
                return ResourceManager.GetString("Inflation_Bond,_expressed_in_Break_Even", resourceCulture);
            }
        }
        
        public static string Inflation_Bonds {
            get {
                return ResourceManager.GetString("Inflation_Bonds", resourceCulture);
            }
        }
        
        public static string Inflation_Index {
            get {
                return ResourceManager.GetString("Inflation_Index", resourceCulture);
            }
        }
        
        public static string Inflation_Lag {
            get {
                return ResourceManager.GetString("Inflation_Lag", resourceCulture);
            }
        }
        
        public static string InflationBasis {
            get {
                return ResourceManager.GetString("InflationBasis", resourceCulture);
            }
        }
        
        public static string InheritsFromBaseMarket {
            get {
                return ResourceManager.GetString("InheritsFromBaseMarket", resourceCulture);
            }
        }
        
        public static string Initial {
            get {
                return ResourceManager.GetString("Initial", resourceCulture);
            }
        }
        
        public static string Initial_Risk {
            get {
                return ResourceManager.GetString("Initial_Risk", resourceCulture);
            }
        }
        
        public static string InitialDate {
            get {
                return ResourceManager.GetString("InitialDate", resourceCulture);
            }
        }
        
        public static string InitialGap {
            get {
                return ResourceManager.GetString("InitialGap", resourceCulture);
            }
        }
        
        public static string Initialize_Risks {
            get {
                return ResourceManager.GetString("Initialize_Risks", resourceCulture);
            }
        }
        
        public static string InitialMargin {
            get {
                return ResourceManager.GetString("InitialMargin", resourceCulture);
            }
        }
        
        public static string InitialMargin_Dashboard {
            get {
                return ResourceManager.GetString("InitialMargin_Dashboard", resourceCulture);
            }
        }
        
        public static string InitialMarginSource {
            get {
                return ResourceManager.GetString("InitialMarginSource", resourceCulture);
            }
        }
        
        public static string InitialMarginType {
            get {
                return ResourceManager.GetString("InitialMarginType", resourceCulture);
            }
        }
        
        public static string InitialMarket {
            get {
                return ResourceManager.GetString("InitialMarket", resourceCulture);
            }
        }
        
        public static string InitialRisk {
            get {
                return ResourceManager.GetString("InitialRisk", resourceCulture);
            }
        }
        
        public static string InitialRiskSource {
            get {
                return ResourceManager.GetString("InitialRiskSource", resourceCulture);
            }
        }
        
        public static string InitialSet {
            get {
                return ResourceManager.GetString("InitialSet", resourceCulture);
            }
        }
        
        public static string InProgress {
            get {
                return ResourceManager.GetString("InProgress", resourceCulture);
            }
        }
        
        public static string InputFile {
            get {
                return ResourceManager.GetString("InputFile", resourceCulture);
            }
        }
        
        public static string InputsHaveChanged {
            get {
                return ResourceManager.GetString("InputsHaveChanged", resourceCulture);
            }
        }
        
        public static string Insert_a_leg_in_current_position {
            get {
                return ResourceManager.GetString("Insert_a_leg_in_current_position", resourceCulture);
            }
        }
        
        public static string Insert_Row {
            get {
                return ResourceManager.GetString("Insert_Row", resourceCulture);
            }
        }
        
        public static string Instantaneous_ConvenienceYields {
            get {
                return ResourceManager.GetString("Instantaneous_ConvenienceYields", resourceCulture);
            }
        }
        
        public static string Instantaneous_Forwards {
            get {
                return ResourceManager.GetString("Instantaneous_Forwards", resourceCulture);
            }
        }
        
        public static string InstantaneousCorrelationsAtEndDate {
            get {
                return ResourceManager.GetString("InstantaneousCorrelationsAtEndDate", resourceCulture);
            }
        }
        
        public static string InstrumentDetails {
            get {
                return ResourceManager.GetString("InstrumentDetails", resourceCulture);
            }
        }
        
        public static string InstrumentType {
            get {
                return ResourceManager.GetString("InstrumentType", resourceCulture);
            }
        }
        
        public static string Intensity {
            get {
                return ResourceManager.GetString("Intensity", resourceCulture);
            }
        }
        
        public static string Interest {
            get {
                return ResourceManager.GetString("Interest", resourceCulture);
            }
        }
        
        public static string Interest_Accrual_Date {
            get {
                return ResourceManager.GetString("Interest_Accrual_Date", resourceCulture);
            }
        }
        
        public static string InterimOutputs {
            get {
                return ResourceManager.GetString("InterimOutputs", resourceCulture);
            }
        }
        
        public static string Interpolate {
            get {
                return ResourceManager.GetString("Interpolate", resourceCulture);
            }
        }
        
        public static string Interpolated_Fixing {
            get {
                return ResourceManager.GetString("Interpolated_Fixing", resourceCulture);
            }
        }
        
        public static string Interpolation {
            get {
                return ResourceManager.GetString("Interpolation", resourceCulture);
            }
        }
        
        public static string Interval {
            get {
                return ResourceManager.GetString("Interval", resourceCulture);
            }
        }
        
        public static string Intrinsic_Time_Value {
            get {
                return ResourceManager.GetString("Intrinsic_Time_Value", resourceCulture);
            }
        }
        
        public static string Intrinsic_Value {
            get {
                return ResourceManager.GetString("Intrinsic_Value", resourceCulture);
            }
        }
        
        public static string Invalid_Calendar {
            get {
                return ResourceManager.GetString("Invalid_Calendar", resourceCulture);
            }
        }
        
        public static string Invalid_payment_gap {
            get {
                return ResourceManager.GetString("Invalid_payment_gap", resourceCulture);
            }
        }
        
        public static string Invalid_Tenor {
            get {
                return ResourceManager.GetString("Invalid_Tenor", resourceCulture);
            }
        }
        
        public static string InvalidPassword {
            get {
                return ResourceManager.GetString("InvalidPassword", resourceCulture);
            }
        }
        
        public static string InvertSelection {
            get {
                return ResourceManager.GetString("InvertSelection", resourceCulture);
            }
        }
        
        public static string IR {
            get {
                return ResourceManager.GetString("IR", resourceCulture);
            }
        }
        
        public static string IR_Curvature {
            get {
                return ResourceManager.GetString("IR_Curvature", resourceCulture);
            }
        }
        
        public static string IR_Delta {
            get {
                return ResourceManager.GetString("IR_Delta", resourceCulture);
            }
        }
        
        public static string IR_Exotics {
            get {
                return ResourceManager.GetString("IR_Exotics", resourceCulture);
            }
        }
        
        public static string IR_Gamma {
            get {
                return ResourceManager.GetString("IR_Gamma", resourceCulture);
            }
        }
        
        public static string IR_Leg {
            get {
                return ResourceManager.GetString("IR_Leg", resourceCulture);
            }
        }
        
        public static string IR_Leg_Schedule {
            get {
                return ResourceManager.GetString("IR_Leg_Schedule", resourceCulture);
            }
        }
        
        public static string IR_Smile {
            get {
                return ResourceManager.GetString("IR_Smile", resourceCulture);
            }
        }
        
        public static string IR_Smile_Model {
            get {
                return ResourceManager.GetString("IR_Smile_Model", resourceCulture);
            }
        }
        
        public static string IR_Total {
            get {
                return ResourceManager.GetString("IR_Total", resourceCulture);
            }
        }
        
        public static string IR_Vega {
            get {
                return ResourceManager.GetString("IR_Vega", resourceCulture);
            }
        }
        
        public static string IR_Volatility {
            get {
                return ResourceManager.GetString("IR_Volatility", resourceCulture);
            }
        }
        
        public static string IR_Volatility_Skew {
            get {
                return ResourceManager.GetString("IR_Volatility_Skew", resourceCulture);
            }
        }
        
        public static string IROptions {
            get {
                return ResourceManager.GetString("IROptions", resourceCulture);
            }
        }
        
        public static string IRSABRVolatilitySurface {
            get {
                return ResourceManager.GetString("IRSABRVolatilitySurface", resourceCulture);
            }
        }
        
        public static string IRSABRVolCalibration {
            get {
                return ResourceManager.GetString("IRSABRVolCalibration", resourceCulture);
            }
        }
        
        public static string IRSmile {
            get {
                return ResourceManager.GetString("IRSmile", resourceCulture);
            }
        }
        
        public static string IRStrikeVolatilitySurface {
            get {
                return ResourceManager.GetString("IRStrikeVolatilitySurface", resourceCulture);
            }
        }
        
        public static string IRStrikeVolCalibration {
            get {
                return ResourceManager.GetString("IRStrikeVolCalibration", resourceCulture);
            }
        }
        
        public static string IRSwaps {
            get {
                return ResourceManager.GetString("IRSwaps", resourceCulture);
            }
        }
        
        public static string IRVolatilityExpiries {
            get {
                return ResourceManager.GetString("IRVolatilityExpiries", resourceCulture);
            }
        }
        
        public static string IRVolatilitySourceTypes {
            get {
                return ResourceManager.GetString("IRVolatilitySourceTypes", resourceCulture);
            }
        }
        
        public static string IRVolatilityTenors {
            get {
                return ResourceManager.GetString("IRVolatilityTenors", resourceCulture);
            }
        }
        
        public static string IRVolDynamics {
            get {
                return ResourceManager.GetString("IRVolDynamics", resourceCulture);
            }
        }
        
        public static string IRVolType {
            get {
                return ResourceManager.GetString("IRVolType", resourceCulture);
            }
        }
        
        public static string is_not_valid {
            get {
                return ResourceManager.GetString("is_not_valid", resourceCulture);
            }
        }
        
        public static string IsCapped {
            get {
                return ResourceManager.GetString("IsCapped", resourceCulture);
            }
        }
        
        public static string ISDA_Name {
            get {
                return ResourceManager.GetString("ISDA_Name", resourceCulture);
            }
        }
        
        public static string ISDA_Yield_Curve {
            get {
                return ResourceManager.GetString("ISDA_Yield_Curve", resourceCulture);
            }
        }
        
        public static string IsdaName {
            get {
                return ResourceManager.GetString("IsdaName", resourceCulture);
            }
        }
        
        public static string ISDARecovery {
            get {
                return ResourceManager.GetString("ISDARecovery", resourceCulture);
            }
        }
        
        public static string ISIN {
            get {
                return ResourceManager.GetString("ISIN", resourceCulture);
            }
        }
        
        public static string IsParallel {
            get {
                return ResourceManager.GetString("IsParallel", resourceCulture);
            }
        }
        
        public static string IsPerpetual {
            get {
                return ResourceManager.GetString("IsPerpetual", resourceCulture);
            }
        }
        
        public static string IsQuanto {
            get {
                return ResourceManager.GetString("IsQuanto", resourceCulture);
            }
        }
        
        public static string IsResettable {
            get {
                return ResourceManager.GetString("IsResettable", resourceCulture);
            }
        }
        
        public static string Issue_Date {
            get {
                return ResourceManager.GetString("Issue_Date", resourceCulture);
            }
        }
        
        public static string Issuer {
            get {
                return ResourceManager.GetString("Issuer", resourceCulture);
            }
        }
        
        public static string IsValid {
            get {
                return ResourceManager.GetString("IsValid", resourceCulture);
            }
        }
        
        public static string Items {
            get {
                return ResourceManager.GetString("Items", resourceCulture);
            }
        }
        
        public static string JAN {
            get {
                return ResourceManager.GetString("JAN", resourceCulture);
            }
        }
        
        public static string January {
            get {
                return ResourceManager.GetString("January", resourceCulture);
            }
        }
        
        public static string Job_Definition {
            get {
                return ResourceManager.GetString("Job_Definition", resourceCulture);
            }
        }
        
        public static string Job_Scheduler {
            get {
                return ResourceManager.GetString("Job_Scheduler", resourceCulture);
            }
        }
        
        public static string Join {
            get {
                return ResourceManager.GetString("Join", resourceCulture);
            }
        }
        
        public static string JoinFromFile {
            get {
                return ResourceManager.GetString("JoinFromFile", resourceCulture);
            }
        }
        
        public static string JUL {
            get {
                return ResourceManager.GetString("JUL", resourceCulture);
            }
        }
        
        public static string July {
            get {
                return ResourceManager.GetString("July", resourceCulture);
            }
        }
        
        public static string JUN {
            get {
                return ResourceManager.GetString("JUN", resourceCulture);
            }
        }
        
        public static string June {
            get {
                return ResourceManager.GetString("June", resourceCulture);
            }
        }
        
        public static string JuniorSubordinated {
            get {
                return ResourceManager.GetString("JuniorSubordinated", resourceCulture);
            }
        }
        
        public static string Jurisdiction {
            get {
                return ResourceManager.GetString("Jurisdiction", resourceCulture);
            }
        }
        
        public static string Keep_constant {
            get {
                return ResourceManager.GetString("Keep_constant", resourceCulture);
            }
        }
        
        public static string KeepNbDays {
            get {
                return ResourceManager.GetString("KeepNbDays", resourceCulture);
            }
        }
        
        public static string KeepSkewConstant {
            get {
                return ResourceManager.GetString("KeepSkewConstant", resourceCulture);
            }
        }
        
        public static string Key {
            get {
                return ResourceManager.GetString("Key", resourceCulture);
            }
        }
        
        public static string Keys {
            get {
                return ResourceManager.GetString("Keys", resourceCulture);
            }
        }
        
        public static string Keywords {
            get {
                return ResourceManager.GetString("Keywords", resourceCulture);
            }
        }
        
        public static string Kilogram {
            get {
                return ResourceManager.GetString("Kilogram", resourceCulture);
            }
        }
        
        public static string Kilolitre {
            get {
                return ResourceManager.GetString("Kilolitre", resourceCulture);
            }
        }
        
        public static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        public static string Last {
            get {
                return ResourceManager.GetString("Last", resourceCulture);
            }
        }
        
        public static string Last_Adj {
            get {
                return ResourceManager.GetString("Last_Adj", resourceCulture);
            }
        }
        
        public static string Last_contribution {
            get {
                return ResourceManager.GetString("Last_contribution", resourceCulture);
            }
        }
        
        public static string Last_fixings_Double_click_to_get_history {
            get {
                return ResourceManager.GetString("Last_fixings_Double_click_to_get_history", resourceCulture);
            }
        }
        
        public static string Last_Run {
            get {
                return ResourceManager.GetString("Last_Run", resourceCulture);
            }
        }
        
        public static string Last_Status {
            get {
                return ResourceManager.GetString("Last_Status", resourceCulture);
            }
        }
        
        public static string Last_Time {
            get {
                return ResourceManager.GetString("Last_Time", resourceCulture);
            }
        }
        
        public static string Last_Trading_Date {
            get {
                return ResourceManager.GetString("Last_Trading_Date", resourceCulture);
            }
        }
        
        public static string Last_Update {
            get {
                return ResourceManager.GetString("Last_Update", resourceCulture);
            }
        }
        
        public static string Last_update_ {
            get {
                return ResourceManager.GetString("Last_update_", resourceCulture);
            }
        }
        
        public static string LastContribution {
            get {
                return ResourceManager.GetString("LastContribution", resourceCulture);
            }
        }
        
        public static string LastDate {
            get {
                return ResourceManager.GetString("LastDate", resourceCulture);
            }
        }
        
        public static string Laste {
            get {
                return ResourceManager.GetString("Laste", resourceCulture);
            }
        }
        
        public static string LastExpiry {
            get {
                return ResourceManager.GetString("LastExpiry", resourceCulture);
            }
        }
        
        public static string LastFuture {
            get {
                return ResourceManager.GetString("LastFuture", resourceCulture);
            }
        }
    }
}
