namespace MELVIFEN.Data.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Last Trading Date.
        /// </summary>
        public static string LastTradingDate {
            get {
                return ResourceManager.GetString("LastTradingDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Update.
        /// </summary>
        public static string LastUpdate {
            get {
                return ResourceManager.GetString("LastUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Version Only.
        /// </summary>
        public static string LastVersionOnly {
            get {
                return ResourceManager.GetString("LastVersionOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latency.
        /// </summary>
        public static string Latency {
            get {
                return ResourceManager.GetString("Latency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left.
        /// </summary>
        public static string Left {
            get {
                return ResourceManager.GetString("Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left extrapolation.
        /// </summary>
        public static string LeftExtrapolation {
            get {
                return ResourceManager.GetString("LeftExtrapolation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leg 1.
        /// </summary>
        public static string Leg_1 {
            get {
                return ResourceManager.GetString("Leg_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leg 1 Schedule .
        /// </summary>
        public static string Leg_1_Schedule {
            get {
                return ResourceManager.GetString("Leg_1_Schedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leg 2.
        /// </summary>
        public static string Leg_2 {
            get {
                return ResourceManager.GetString("Leg_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leg 2 Schedule.
        /// </summary>
        public static string Leg_2_Schedule {
            get {
                return ResourceManager.GetString("Leg_2_Schedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leg Details :.
        /// </summary>
        public static string Leg_Details {
            get {
                return ResourceManager.GetString("Leg_Details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leg does not end on a business day.
        /// </summary>
        public static string Leg_end_date {
            get {
                return ResourceManager.GetString("Leg_end_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leg frequency .
        /// </summary>
        public static string Leg_frequency {
            get {
                return ResourceManager.GetString("Leg_frequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leg has a stub.
        /// </summary>
        public static string Leg_has_a_stub {
            get {
                return ResourceManager.GetString("Leg_has_a_stub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leg has customized flows .
        /// </summary>
        public static string Leg_has_customized_flows {
            get {
                return ResourceManager.GetString("Leg_has_customized_flows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leg does not start on a business day.
        /// </summary>
        public static string Leg_start_date {
            get {
                return ResourceManager.GetString("Leg_start_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leg Id.
        /// </summary>
        public static string LegId {
            get {
                return ResourceManager.GetString("LegId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Legs to Cancel.
        /// </summary>
        public static string LegsToCancel {
            get {
                return ResourceManager.GetString("LegsToCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Legs To Enter.
        /// </summary>
        public static string LegsToEnter {
            get {
                return ResourceManager.GetString("LegsToEnter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Legs To Exercise.
        /// </summary>
        public static string LegsToExercise {
            get {
                return ResourceManager.GetString("LegsToExercise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lei.
        /// </summary>
        public static string LEI {
            get {
                return ResourceManager.GetString("LEI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Let user choose.
        /// </summary>
        public static string LetUserChoose {
            get {
                return ResourceManager.GetString("LetUserChoose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Level.
        /// </summary>
        public static string Level {
            get {
                return ResourceManager.GetString("Level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leverage.
        /// </summary>
        public static string Leverage {
            get {
                return ResourceManager.GetString("Leverage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LHP.
        /// </summary>
        public static string LHP {
            get {
                return ResourceManager.GetString("LHP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Libor and CMS - Fixings .
        /// </summary>
        public static string Libor_and_CMS_Fixings {
            get {
                return ResourceManager.GetString("Libor_and_CMS_Fixings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Life Cycle.
        /// </summary>
        public static string LifeCycle {
            get {
                return ResourceManager.GetString("LifeCycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit.
        /// </summary>
        public static string Limit {
            get {
                return ResourceManager.GetString("Limit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line.
        /// </summary>
        public static string Line {
            get {
                return ResourceManager.GetString("Line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linear On Correl.
        /// </summary>
        public static string LinearOnCorrel {
            get {
                return ResourceManager.GetString("LinearOnCorrel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linear On DF.
        /// </summary>
        public static string LinearOnDF {
            get {
                return ResourceManager.GetString("LinearOnDF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linear regression.
        /// </summary>
        public static string LinearRegression {
            get {
                return ResourceManager.GetString("LinearRegression", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linear Spline.
        /// </summary>
        public static string LinearSpline {
            get {
                return ResourceManager.GetString("LinearSpline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line Series.
        /// </summary>
        public static string LineSeries {
            get {
                return ResourceManager.GetString("LineSeries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquidity Horizon.
        /// </summary>
        public static string LiquidityHorizon {
            get {
                return ResourceManager.GetString("LiquidityHorizon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spread Percent.
        /// </summary>
        public static string LiquiditySpread {
            get {
                return ResourceManager.GetString("LiquiditySpread", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Litre.
        /// </summary>
        public static string Litre {
            get {
                return ResourceManager.GetString("Litre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Live Feed.
        /// </summary>
        public static string live_feed {
            get {
                return ResourceManager.GetString("live_feed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Livret A Fixings.
        /// </summary>
        public static string Livret_A_Fixings {
            get {
                return ResourceManager.GetString("Livret_A_Fixings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load.
        /// </summary>
        public static string Load {
            get {
                return ResourceManager.GetString("Load", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load_.
        /// </summary>
        public static string Load_ {
            get {
                return ResourceManager.GetString("Load_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load a Deal.
        /// </summary>
        public static string Load_a_Deal {
            get {
                return ResourceManager.GetString("Load_a_Deal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Options.
        /// </summary>
        public static string Load_Options {
            get {
                return ResourceManager.GetString("Load_Options", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Set.
        /// </summary>
        public static string Load_Set {
            get {
                return ResourceManager.GetString("Load_Set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Association.
        /// </summary>
        public static string LoadAssociation {
            get {
                return ResourceManager.GetString("LoadAssociation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Close from Eurex.
        /// </summary>
        public static string LoadCloseFromEurex {
            get {
                return ResourceManager.GetString("LoadCloseFromEurex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load CRIF.
        /// </summary>
        public static string LoadCRIF {
            get {
                return ResourceManager.GetString("LoadCRIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load from Bloomberg.
        /// </summary>
        public static string LoadFromBloomberg {
            get {
                return ResourceManager.GetString("LoadFromBloomberg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load from Bloomberg terminal.
        /// </summary>
        public static string LoadFromBloombergTerminal {
            get {
                return ResourceManager.GetString("LoadFromBloombergTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load From Database.
        /// </summary>
        public static string LoadFromDatabase {
            get {
                return ResourceManager.GetString("LoadFromDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load From Excel.
        /// </summary>
        public static string LoadFromExcel {
            get {
                return ResourceManager.GetString("LoadFromExcel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load from File.
        /// </summary>
        public static string LoadFromFile {
            get {
                return ResourceManager.GetString("LoadFromFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load From FlatFile.
        /// </summary>
        public static string LoadFromFlatFile {
            get {
                return ResourceManager.GetString("LoadFromFlatFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load From Internet.
        /// </summary>
        public static string LoadFromInternet {
            get {
                return ResourceManager.GetString("LoadFromInternet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load From Prod.
        /// </summary>
        public static string LoadFromProd {
            get {
                return ResourceManager.GetString("LoadFromProd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load from Provider.
        /// </summary>
        public static string LoadFromProvider {
            get {
                return ResourceManager.GetString("LoadFromProvider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading Markets.
        /// </summary>
        public static string LoadingMarkets {
            get {
                return ResourceManager.GetString("LoadingMarkets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Market Data.
        /// </summary>
        public static string LoadMarketData {
            get {
                return ResourceManager.GetString("LoadMarketData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Past.
        /// </summary>
        public static string LoadPast {
            get {
                return ResourceManager.GetString("LoadPast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Portfolio Content.
        /// </summary>
        public static string LoadPortfolioContent {
            get {
                return ResourceManager.GetString("LoadPortfolioContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Results From Database  .
        /// </summary>
        public static string LoadResultsFromDatabase {
            get {
                return ResourceManager.GetString("LoadResultsFromDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loan.
        /// </summary>
        public static string Loan {
            get {
                return ResourceManager.GetString("Loan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loan / Deposit Fixed.
        /// </summary>
        public static string Loan_deposit_Fixed {
            get {
                return ResourceManager.GetString("Loan_deposit_Fixed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loan / Deposit Float.
        /// </summary>
        public static string Loan_deposit_Float {
            get {
                return ResourceManager.GetString("Loan_deposit_Float", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loan distribution by rate structure.
        /// </summary>
        public static string Loan_distribution_by_rate_structure {
            get {
                return ResourceManager.GetString("Loan_distribution_by_rate_structure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Localize Curve Risks.
        /// </summary>
        public static string LocalizeCurveRisks {
            get {
                return ResourceManager.GetString("LocalizeCurveRisks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Portfolio.
        /// </summary>
        public static string LocalPortfolio {
            get {
                return ResourceManager.GetString("LocalPortfolio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Volatility.
        /// </summary>
        public static string LocalVolatility {
            get {
                return ResourceManager.GetString("LocalVolatility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock.
        /// </summary>
        public static string Lock {
            get {
                return ResourceManager.GetString("Lock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock ATM Correlation.
        /// </summary>
        public static string LockATMCorrel {
            get {
                return ResourceManager.GetString("LockATMCorrel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock ATM Price.
        /// </summary>
        public static string LockATMPrice {
            get {
                return ResourceManager.GetString("LockATMPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock ATM Volatility.
        /// </summary>
        public static string LockATMVol {
            get {
                return ResourceManager.GetString("LockATMVol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock Correlation.
        /// </summary>
        public static string LockCorrelation {
            get {
                return ResourceManager.GetString("LockCorrelation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock Price.
        /// </summary>
        public static string LockPrice {
            get {
                return ResourceManager.GetString("LockPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock Smile.
        /// </summary>
        public static string LockSmile {
            get {
                return ResourceManager.GetString("LockSmile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock Volatility.
        /// </summary>
        public static string LockVolatility {
            get {
                return ResourceManager.GetString("LockVolatility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log.
        /// </summary>
        public static string Log {
            get {
                return ResourceManager.GetString("Log", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lognormal.
        /// </summary>
        public static string LogNormal {
            get {
                return ResourceManager.GetString("LogNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lognormal Vol.
        /// </summary>
        public static string Lognormal_Vol {
            get {
                return ResourceManager.GetString("Lognormal_Vol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Long Ton.
        /// </summary>
        public static string LongTon {
            get {
                return ResourceManager.GetString("LongTon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loss Density.
        /// </summary>
        public static string LossDensity {
            get {
                return ResourceManager.GetString("LossDensity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low.
        /// </summary>
        public static string Low {
            get {
                return ResourceManager.GetString("Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lowest.
        /// </summary>
        public static string Lowest {
            get {
                return ResourceManager.GetString("Lowest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LSV.
        /// </summary>
        public static string LSV {
            get {
                return ResourceManager.GetString("LSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Macros.
        /// </summary>
        public static string Macros {
            get {
                return ResourceManager.GetString("Macros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main.
        /// </summary>
        public static string Main {
            get {
                return ResourceManager.GetString("Main", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main CCY.
        /// </summary>
        public static string Main_CCY {
            get {
                return ResourceManager.GetString("Main_CCY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main Currency.
        /// </summary>
        public static string Main_Currency {
            get {
                return ResourceManager.GetString("Main_Currency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main Window.
        /// </summary>
        public static string Main_Window {
            get {
                return ResourceManager.GetString("Main_Window", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mandatory Break Clause.
        /// </summary>
        public static string MandatoryBreakClause {
            get {
                return ResourceManager.GetString("MandatoryBreakClause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual Adj..
        /// </summary>
        public static string Manual_Adj {
            get {
                return ResourceManager.GetString("Manual_Adj", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual Adjust.
        /// </summary>
        public static string Manual_adjust {
            get {
                return ResourceManager.GetString("Manual_adjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual Contribution.
        /// </summary>
        public static string Manual_Contribution {
            get {
                return ResourceManager.GetString("Manual_Contribution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual Adjustment.
        /// </summary>
        public static string ManualAdjustment {
            get {
                return ResourceManager.GetString("ManualAdjustment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual Adjustments.
        /// </summary>
        public static string ManualAdjustments {
            get {
                return ResourceManager.GetString("ManualAdjustments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual Clean Price Adjustment.
        /// </summary>
        public static string ManualCleanPriceAdjustment {
            get {
                return ResourceManager.GetString("ManualCleanPriceAdjustment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual Contribution.
        /// </summary>
        public static string ManualContribution {
            get {
                return ResourceManager.GetString("ManualContribution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manually Adjusted.
        /// </summary>
        public static string ManuallyAdjusted {
            get {
                return ResourceManager.GetString("ManuallyAdjusted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual Price Adjustment.
        /// </summary>
        public static string ManualPriceAdjustment {
            get {
                return ResourceManager.GetString("ManualPriceAdjustment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MAR.
        /// </summary>
        public static string MAR {
            get {
                return ResourceManager.GetString("MAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to March.
        /// </summary>
        public static string March {
            get {
                return ResourceManager.GetString("March", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Margin.
        /// </summary>
        public static string Margin {
            get {
                return ResourceManager.GetString("Margin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Margin must be negative.
        /// </summary>
        public static string Margin_must_be_negative {
            get {
                return ResourceManager.GetString("Margin_must_be_negative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Margin must be positive.
        /// </summary>
        public static string Margin_must_be_positive {
            get {
                return ResourceManager.GetString("Margin_must_be_positive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marginal CVaR.
        /// </summary>
        public static string Marginal_CVaR {
            get {
                return ResourceManager.GetString("Marginal_CVaR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marginal impact of Deals.
        /// </summary>
        public static string Marginal_impact_of_Deals {
            get {
                return ResourceManager.GetString("Marginal_impact_of_Deals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marginal VaR.
        /// </summary>
        public static string Marginal_VaR {
            get {
                return ResourceManager.GetString("Marginal_VaR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marginal deals.
        /// </summary>
        public static string MarginalDeals {
            get {
                return ResourceManager.GetString("MarginalDeals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marginal Impact.
        /// </summary>
        public static string MarginalImpact {
            get {
                return ResourceManager.GetString("MarginalImpact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marginal Impact of Risk (SBM).
        /// </summary>
        public static string MarginalImpactOfRisk_SBM {
            get {
                return ResourceManager.GetString("MarginalImpactOfRisk_SBM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marginal VaR.
        /// </summary>
        public static string MarginalVaR {
            get {
                return ResourceManager.GetString("MarginalVaR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Margin CCY.
        /// </summary>
        public static string MarginCcy {
            get {
                return ResourceManager.GetString("MarginCcy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Margin Period of Risk.
        /// </summary>
        public static string MarginPeriodOfRisk {
            get {
                return ResourceManager.GetString("MarginPeriodOfRisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Margin und.
        /// </summary>
        public static string MarginUnd {
            get {
                return ResourceManager.GetString("MarginUnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market.
        /// </summary>
        public static string Market {
            get {
                return ResourceManager.GetString("Market", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Closure.
        /// </summary>
        public static string Market_Closure {
            get {
                return ResourceManager.GetString("Market_Closure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Data Analysis .
        /// </summary>
        public static string Market_Data_Analysis {
            get {
                return ResourceManager.GetString("Market_Data_Analysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Data Viewer.
        /// </summary>
        public static string Market_Data_Viewer {
            get {
                return ResourceManager.GetString("Market_Data_Viewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Definition.
        /// </summary>
        public static string Market_Definition {
            get {
                return ResourceManager.GetString("Market_Definition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market is customized.
        /// </summary>
        public static string Market_is_customized {
            get {
                return ResourceManager.GetString("Market_is_customized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Price.
        /// </summary>
        public static string Market_Price {
            get {
                return ResourceManager.GetString("Market_Price", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Scenarios.
        /// </summary>
        public static string Market_Scenarios {
            get {
                return ResourceManager.GetString("Market_Scenarios", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Set.
        /// </summary>
        public static string Market_Set {
            get {
                return ResourceManager.GetString("Market_Set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Structure.
        /// </summary>
        public static string Market_Structure {
            get {
                return ResourceManager.GetString("Market_Structure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market 1.
        /// </summary>
        public static string Market1 {
            get {
                return ResourceManager.GetString("Market1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market1/Market2.
        /// </summary>
        public static string Market1_Market2 {
            get {
                return ResourceManager.GetString("Market1_Market2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market 2.
        /// </summary>
        public static string Market2 {
            get {
                return ResourceManager.GetString("Market2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market2/Market1.
        /// </summary>
        public static string Market2_Market1 {
            get {
                return ResourceManager.GetString("Market2_Market1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Capitalisation.
        /// </summary>
        public static string MarketCapitalisation {
            get {
                return ResourceManager.GetString("MarketCapitalisation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Choice.
        /// </summary>
        public static string MarketChoice {
            get {
                return ResourceManager.GetString("MarketChoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Data .
        /// </summary>
        public static string MarketData {
            get {
                return ResourceManager.GetString("MarketData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Data CCY.
        /// </summary>
        public static string MarketDataCCY {
            get {
                return ResourceManager.GetString("MarketDataCCY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Data Filter.
        /// </summary>
        public static string MarketDataFilter {
            get {
                return ResourceManager.GetString("MarketDataFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Data Inheritance.
        /// </summary>
        public static string MarketDataInheritance {
            get {
                return ResourceManager.GetString("MarketDataInheritance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Data Name.
        /// </summary>
        public static string MarketDataName {
            get {
                return ResourceManager.GetString("MarketDataName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market data out of date.
        /// </summary>
        public static string MarketDataOutOfDate {
            get {
                return ResourceManager.GetString("MarketDataOutOfDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Data Provider.
        /// </summary>
        public static string MarketDataProvider {
            get {
                return ResourceManager.GetString("MarketDataProvider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Data Type.
        /// </summary>
        public static string MarketDataType {
            get {
                return ResourceManager.GetString("MarketDataType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market data value.
        /// </summary>
        public static string MarketDataValue {
            get {
                return ResourceManager.GetString("MarketDataValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Date.
        /// </summary>
        public static string MarketDate {
            get {
                return ResourceManager.GetString("MarketDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Name.
        /// </summary>
        public static string MarketName {
            get {
                return ResourceManager.GetString("MarketName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market or Model.
        /// </summary>
        public static string MarketOrModel {
            get {
                return ResourceManager.GetString("MarketOrModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market References.
        /// </summary>
        public static string MarketReferences {
            get {
                return ResourceManager.GetString("MarketReferences", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Risk .
        /// </summary>
        public static string MarketRisk {
            get {
                return ResourceManager.GetString("MarketRisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Markets .
        /// </summary>
        public static string Markets {
            get {
                return ResourceManager.GetString("Markets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Set.
        /// </summary>
        public static string MarketSet {
            get {
                return ResourceManager.GetString("MarketSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market status.
        /// </summary>
        public static string MarketStatus {
            get {
                return ResourceManager.GetString("MarketStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Status Close Rules.
        /// </summary>
        public static string MarketStatusCloseRules {
            get {
                return ResourceManager.GetString("MarketStatusCloseRules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Status Live Rules.
        /// </summary>
        public static string MarketStatusLiveRules {
            get {
                return ResourceManager.GetString("MarketStatusLiveRules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Status Rules.
        /// </summary>
        public static string MarketStatusRules {
            get {
                return ResourceManager.GetString("MarketStatusRules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Market Structure / Reset Yield Curve Definitions.
        /// </summary>
        public static string MarketStructure_ResetYieldCurveDefinitions {
            get {
                return ResourceManager.GetString("MarketStructure_ResetYieldCurveDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Match.
        /// </summary>
        public static string Match {
            get {
                return ResourceManager.GetString("Match", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Match CDS Index.
        /// </summary>
        public static string MatchCDSIndex {
            get {
                return ResourceManager.GetString("MatchCDSIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Match Covariance.
        /// </summary>
        public static string MatchCovariance {
            get {
                return ResourceManager.GetString("MatchCovariance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Match Equity Index.
        /// </summary>
        public static string MatchEquityIndex {
            get {
                return ResourceManager.GetString("MatchEquityIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Matching Method.
        /// </summary>
        public static string MatchingMethod {
            get {
                return ResourceManager.GetString("MatchingMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Matching Properties.
        /// </summary>
        public static string MatchingProperties {
            get {
                return ResourceManager.GetString("MatchingProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Match Opposite Deals.
        /// </summary>
        public static string MatchOppositeDeals {
            get {
                return ResourceManager.GetString("MatchOppositeDeals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Match opposite deals as Terminations.
        /// </summary>
        public static string MatchOppositeDealsAsTerminations {
            get {
                return ResourceManager.GetString("MatchOppositeDealsAsTerminations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maturities list (: separated).
        /// </summary>
        public static string MaturitiesList {
            get {
                return ResourceManager.GetString("MaturitiesList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maturity.
        /// </summary>
        public static string Maturity {
            get {
                return ResourceManager.GetString("Maturity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maturity Date.
        /// </summary>
        public static string Maturity_Date {
            get {
                return ResourceManager.GetString("Maturity_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maturity List.
        /// </summary>
        public static string Maturity_List {
            get {
                return ResourceManager.GetString("Maturity_List", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maturity Factor.
        /// </summary>
        public static string MaturityFactor {
            get {
                return ResourceManager.GetString("MaturityFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Last Update.
        /// </summary>
        public static string Max_Last_Update {
            get {
                return ResourceManager.GetString("Max_Last_Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Maturity.
        /// </summary>
        public static string Max_Maturity {
            get {
                return ResourceManager.GetString("Max_Maturity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Notional.
        /// </summary>
        public static string Max_Notional {
            get {
                return ResourceManager.GetString("Max_Notional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Trade Date.
        /// </summary>
        public static string Max_Trade_Date {
            get {
                return ResourceManager.GetString("Max_Trade_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Date.
        /// </summary>
        public static string MaxDate {
            get {
                return ResourceManager.GetString("MaxDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximal European Expiry.
        /// </summary>
        public static string MaxEuropeanExpiry {
            get {
                return ResourceManager.GetString("MaxEuropeanExpiry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximal European Price.
        /// </summary>
        public static string MaxEuropeanPrice {
            get {
                return ResourceManager.GetString("MaxEuropeanPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weighting event tenor.
        /// </summary>
        public static string MaxEventWeightTenor {
            get {
                return ResourceManager.GetString("MaxEventWeightTenor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Loss.
        /// </summary>
        public static string MaxLoss {
            get {
                return ResourceManager.GetString("MaxLoss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Number of Assets.
        /// </summary>
        public static string MaxNumberOfAssets {
            get {
                return ResourceManager.GetString("MaxNumberOfAssets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Strike.
        /// </summary>
        public static string MaxStrike {
            get {
                return ResourceManager.GetString("MaxStrike", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Tenor .
        /// </summary>
        public static string MaxTenor {
            get {
                return ResourceManager.GetString("MaxTenor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum variation of a deal .
        /// </summary>
        public static string MaxVariation {
            get {
                return ResourceManager.GetString("MaxVariation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MAY.
        /// </summary>
        public static string MAY {
            get {
                return ResourceManager.GetString("MAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to May.
        /// </summary>
        public static string May_ {
            get {
                return ResourceManager.GetString("May_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MCVaR Risk Factors.
        /// </summary>
        public static string MCVaRRiskFactors {
            get {
                return ResourceManager.GetString("MCVaRRiskFactors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mean.
        /// </summary>
        public static string Mean {
            get {
                return ResourceManager.GetString("Mean", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mean Ratio.
        /// </summary>
        public static string MeanRatio {
            get {
                return ResourceManager.GetString("MeanRatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measure.
        /// </summary>
        public static string Measure {
            get {
                return ResourceManager.GetString("Measure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measures Granularity.
        /// </summary>
        public static string MeasuresGranularity {
            get {
                return ResourceManager.GetString("MeasuresGranularity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Memory Effect.
        /// </summary>
        public static string MemoryEffect {
            get {
                return ResourceManager.GetString("MemoryEffect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method.
        /// </summary>
        public static string Method {
            get {
                return ResourceManager.GetString("Method", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Methodology.
        /// </summary>
        public static string Methodology {
            get {
                return ResourceManager.GetString("Methodology", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mid-Curve Swaptions.
        /// </summary>
        public static string MidCurveSwaptions {
            get {
                return ResourceManager.GetString("MidCurveSwaptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MiFID Name.
        /// </summary>
        public static string Mifid_Name {
            get {
                return ResourceManager.GetString("Mifid_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Migrate current period.
        /// </summary>
        public static string MigrateCurrentPeriod {
            get {
                return ResourceManager.GetString("MigrateCurrentPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Migration Date.
        /// </summary>
        public static string MigrationDate {
            get {
                return ResourceManager.GetString("MigrationDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min Last Update.
        /// </summary>
        public static string Min_Last_Update {
            get {
                return ResourceManager.GetString("Min_Last_Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min Maturity.
        /// </summary>
        public static string Min_Maturity {
            get {
                return ResourceManager.GetString("Min_Maturity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min Notional.
        /// </summary>
        public static string Min_Notional {
            get {
                return ResourceManager.GetString("Min_Notional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min Strike.
        /// </summary>
        public static string Min_Strike {
            get {
                return ResourceManager.GetString("Min_Strike", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min Trade Date.
        /// </summary>
        public static string Min_Trade_Date {
            get {
                return ResourceManager.GetString("Min_Trade_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum Expiry.
        /// </summary>
        public static string MinimumExpiry {
            get {
                return ResourceManager.GetString("MinimumExpiry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum Maturity.
        /// </summary>
        public static string MinimumMaturity {
            get {
                return ResourceManager.GetString("MinimumMaturity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimal Strike.
        /// </summary>
        public static string MinStrike {
            get {
                return ResourceManager.GetString("MinStrike", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Miscellaneous.
        /// </summary>
        public static string Miscellaneous {
            get {
                return ResourceManager.GetString("Miscellaneous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing Fixings.
        /// </summary>
        public static string MissingFixings {
            get {
                return ResourceManager.GetString("MissingFixings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing Fx Fixings.
        /// </summary>
        public static string MissingFXFixings {
            get {
                return ResourceManager.GetString("MissingFXFixings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing Equity/Equity index Fixings.
        /// </summary>
        public static string MissingSecurityFixings {
            get {
                return ResourceManager.GetString("MissingSecurityFixings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mixing Factor.
        /// </summary>
        public static string MixingFactor {
            get {
                return ResourceManager.GetString("MixingFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model.
        /// </summary>
        public static string Model {
            get {
                return ResourceManager.GetString("Model", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model Clean Price.
        /// </summary>
        public static string Model_Clean_Price {
            get {
                return ResourceManager.GetString("Model_Clean_Price", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model Correlation.
        /// </summary>
        public static string Model_Correlation {
            get {
                return ResourceManager.GetString("Model_Correlation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model for smoothing.
        /// </summary>
        public static string Model_for_smoothing {
            get {
                return ResourceManager.GetString("Model_for_smoothing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model Price.
        /// </summary>
        public static string Model_Price {
            get {
                return ResourceManager.GetString("Model_Price", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model Change.
        /// </summary>
        public static string ModelChange {
            get {
                return ResourceManager.GetString("ModelChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model Forward Premium.
        /// </summary>
        public static string ModelForwardPremium {
            get {
                return ResourceManager.GetString("ModelForwardPremium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model Log Normal Vol.
        /// </summary>
        public static string ModelLogNormalVol {
            get {
                return ResourceManager.GetString("ModelLogNormalVol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model - Market.
        /// </summary>
        public static string ModelMinusMarket {
            get {
                return ResourceManager.GetString("ModelMinusMarket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model Normal Vol.
        /// </summary>
        public static string ModelNormalVol {
            get {
                return ResourceManager.GetString("ModelNormalVol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modified by.
        /// </summary>
        public static string Modified_by {
            get {
                return ResourceManager.GetString("Modified_by", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monday.
        /// </summary>
        public static string Monday {
            get {
                return ResourceManager.GetString("Monday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monetary.
        /// </summary>
        public static string Monetary {
            get {
                return ResourceManager.GetString("Monetary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Money Market.
        /// </summary>
        public static string Money_Market {
            get {
                return ResourceManager.GetString("Money_Market", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monotone Convex.
        /// </summary>
        public static string MonotoneConvex {
            get {
                return ResourceManager.GetString("MonotoneConvex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monotone Cubic.
        /// </summary>
        public static string MonotoneCubic {
            get {
                return ResourceManager.GetString("MonotoneCubic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monotonic on ETL.
        /// </summary>
        public static string MonotonicOnETL {
            get {
                return ResourceManager.GetString("MonotonicOnETL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monte Carlo VarValue at Risk.
        /// </summary>
        public static string MonteCarlo_VaR_Value_at_Risk {
            get {
                return ResourceManager.GetString("MonteCarlo_VaR_Value_at_Risk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Month.
        /// </summary>
        public static string Month {
            get {
                return ResourceManager.GetString("Month", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monthly.
        /// </summary>
        public static string Monthly {
            get {
                return ResourceManager.GetString("Monthly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move down.
        /// </summary>
        public static string Move_down {
            get {
                return ResourceManager.GetString("Move_down", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move legs down.
        /// </summary>
        public static string Move_legs_down {
            get {
                return ResourceManager.GetString("Move_legs_down", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move legs up.
        /// </summary>
        public static string Move_legs_up {
            get {
                return ResourceManager.GetString("Move_legs_up", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move selected scenario down.
        /// </summary>
        public static string Move_selected_scenario_down {
            get {
                return ResourceManager.GetString("Move_selected_scenario_down", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move selected scenario up.
        /// </summary>
        public static string Move_selected_scenario_up {
            get {
                return ResourceManager.GetString("Move_selected_scenario_up", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move up.
        /// </summary>
        public static string Move_up {
            get {
                return ResourceManager.GetString("Move_up", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Down.
        /// </summary>
        public static string MoveDown {
            get {
                return ResourceManager.GetString("MoveDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move To Table.
        /// </summary>
        public static string MoveToTable {
            get {
                return ResourceManager.GetString("MoveToTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Up.
        /// </summary>
        public static string MoveUp {
            get {
                return ResourceManager.GetString("MoveUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moving Average .
        /// </summary>
        public static string MovingAverage {
            get {
                return ResourceManager.GetString("MovingAverage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deal has been cancelled.
        /// </summary>
        public static string msg_deal_cancelled {
            get {
                return ResourceManager.GetString("msg_deal_cancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to proceed with this action.
        /// </summary>
        public static string msg_job_proceed {
            get {
                return ResourceManager.GetString("msg_job_proceed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mult Bump.
        /// </summary>
        public static string Mult_Bump {
            get {
                return ResourceManager.GetString("Mult_Bump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multi Leg.
        /// </summary>
        public static string Multi_Leg {
            get {
                return ResourceManager.GetString("Multi_Leg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multi Leg Deal.
        /// </summary>
        public static string Multi_Leg_Deal {
            get {
                return ResourceManager.GetString("Multi_Leg_Deal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multilateral.
        /// </summary>
        public static string Multilateral {
            get {
                return ResourceManager.GetString("Multilateral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multi Level Projection.
        /// </summary>
        public static string MultiLevelProjection {
            get {
                return ResourceManager.GetString("MultiLevelProjection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiple Allocation.
        /// </summary>
        public static string MultipleAllocation {
            get {
                return ResourceManager.GetString("MultipleAllocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiplicative.
        /// </summary>
        public static string Multiplicative {
            get {
                return ResourceManager.GetString("Multiplicative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiplicative Delta.
        /// </summary>
        public static string MultiplicativeDelta {
            get {
                return ResourceManager.GetString("MultiplicativeDelta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiplicative Vega.
        /// </summary>
        public static string MultiplicativeVega {
            get {
                return ResourceManager.GetString("MultiplicativeVega", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiplier.
        /// </summary>
        public static string Multiplier {
            get {
                return ResourceManager.GetString("Multiplier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multipliers.
        /// </summary>
        public static string Multipliers {
            get {
                return ResourceManager.GetString("Multipliers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name Like.
        /// </summary>
        public static string NameLike {
            get {
                return ResourceManager.GetString("NameLike", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Namespace.
        /// </summary>
        public static string Namespace {
            get {
                return ResourceManager.GetString("Namespace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Naming Convention.
        /// </summary>
        public static string NamingConvention {
            get {
                return ResourceManager.GetString("NamingConvention", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NAV from Quotes.
        /// </summary>
        public static string NAVFromQuotes {
            get {
                return ResourceManager.GetString("NAVFromQuotes", resourceCulture);
            }
        }
    }
}
