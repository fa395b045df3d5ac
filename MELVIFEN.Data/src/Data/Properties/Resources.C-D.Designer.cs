namespace MELVIFEN.Data.Properties {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    public partial class Resources {
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Views.
        /// </summary>
        public static string Compose_Views {
            get {
                return ResourceManager.GetString("Compose_Views", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Composite.
        /// </summary>
        public static string Composite {
            get {
                return ResourceManager.GetString("Composite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Composite Line.
        /// </summary>
        public static string CompositeLine {
            get {
                return ResourceManager.GetString("CompositeLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compound Correlations.
        /// </summary>
        public static string CompoundCorrelation {
            get {
                return ResourceManager.GetString("CompoundCorrelation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compounded.
        /// </summary>
        public static string Compounded {
            get {
                return ResourceManager.GetString("Compounded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compounding.
        /// </summary>
        public static string CompoundingPeriod {
            get {
                return ResourceManager.GetString("CompoundingPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compress Deals.
        /// </summary>
        public static string CompressDeals {
            get {
                return ResourceManager.GetString("CompressDeals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compress Flows.
        /// </summary>
        public static string CompressFlows {
            get {
                return ResourceManager.GetString("CompressFlows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compress Interim Results.
        /// </summary>
        public static string CompressInterimResults {
            get {
                return ResourceManager.GetString("CompressInterimResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compte.
        /// </summary>
        public static string Compte {
            get {
                return ResourceManager.GetString("Compte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compute Aggregates.
        /// </summary>
        public static string ComputeAggregates {
            get {
                return ResourceManager.GetString("ComputeAggregates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compute Incremental Impact.
        /// </summary>
        public static string ComputeIncrementalImpact {
            get {
                return ResourceManager.GetString("ComputeIncrementalImpact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Concatenation.
        /// </summary>
        public static string Concatenation {
            get {
                return ResourceManager.GetString("Concatenation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Conditional Expectation.
        /// </summary>
        public static string ConditionalExpectation {
            get {
                return ResourceManager.GetString("ConditionalExpectation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confidence Level.
        /// </summary>
        public static string ConfidenceLevel {
            get {
                return ResourceManager.GetString("ConfidenceLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confidence Ratio.
        /// </summary>
        public static string ConfidenceRatio {
            get {
                return ResourceManager.GetString("ConfidenceRatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirm Password.
        /// </summary>
        public static string ConfirmNewPassword {
            get {
                return ResourceManager.GetString("ConfirmNewPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Constituents.
        /// </summary>
        public static string Constituents {
            get {
                return ResourceManager.GetString("Constituents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contact Support.
        /// </summary>
        public static string ContactSupport {
            get {
                return ResourceManager.GetString("ContactSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Context.
        /// </summary>
        public static string Context {
            get {
                return ResourceManager.GetString("Context", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ContextMenu.
        /// </summary>
        public static string ContextMenu {
            get {
                return ResourceManager.GetString("ContextMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Continuous.
        /// </summary>
        public static string Continuous {
            get {
                return ResourceManager.GetString("Continuous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Continuous Dividend At The End.
        /// </summary>
        public static string ContinuousDividendAtTheEnd {
            get {
                return ResourceManager.GetString("ContinuousDividendAtTheEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribute.
        /// </summary>
        public static string Contribute {
            get {
                return ResourceManager.GetString("Contribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribute Market From Live.
        /// </summary>
        public static string Contribute_Market_From_Live {
            get {
                return ResourceManager.GetString("Contribute_Market_From_Live", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribute All.
        /// </summary>
        public static string ContributeAll {
            get {
                return ResourceManager.GetString("ContributeAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribute Asset Vols From BloombergClose.
        /// </summary>
        public static string ContributeAssetVolsFromBloombergClose {
            get {
                return ResourceManager.GetString("ContributeAssetVolsFromBloombergClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribute Bonds.
        /// </summary>
        public static string ContributeBonds {
            get {
                return ResourceManager.GetString("ContributeBonds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribute Commodity Curves From Exchange Close.
        /// </summary>
        public static string ContributeCommodityCurvesFromExchangeClose {
            get {
                return ResourceManager.GetString("ContributeCommodityCurvesFromExchangeClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contributed.
        /// </summary>
        public static string Contributed {
            get {
                return ResourceManager.GetString("Contributed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribute Dividends From BDVD.
        /// </summary>
        public static string ContributeDividendsFromBDVD {
            get {
                return ResourceManager.GetString("ContributeDividendsFromBDVD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribute EQ Spot.
        /// </summary>
        public static string ContributeEQ_Spot {
            get {
                return ResourceManager.GetString("ContributeEQ_Spot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribute History.
        /// </summary>
        public static string ContributeHistory {
            get {
                return ResourceManager.GetString("ContributeHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribute History From Fixings.
        /// </summary>
        public static string ContributeHistoryFromFixings {
            get {
                return ResourceManager.GetString("ContributeHistoryFromFixings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribute If Not Empty.
        /// </summary>
        public static string ContributeIfNotEmpty {
            get {
                return ResourceManager.GetString("ContributeIfNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribute Manually.
        /// </summary>
        public static string ContributeManually {
            get {
                return ResourceManager.GetString("ContributeManually", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribute Market Data.
        /// </summary>
        public static string ContributeMarketData {
            get {
                return ResourceManager.GetString("ContributeMarketData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribute Market Data in Error.
        /// </summary>
        public static string ContributeMarketDataInError {
            get {
                return ResourceManager.GetString("ContributeMarketDataInError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribute Missing Counterparties.
        /// </summary>
        public static string ContributeMissingCounterparties {
            get {
                return ResourceManager.GetString("ContributeMissingCounterparties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribute Missing Market Data.
        /// </summary>
        public static string ContributeMissingMarketData {
            get {
                return ResourceManager.GetString("ContributeMissingMarketData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribute Only New.
        /// </summary>
        public static string ContributeOnlyNew {
            get {
                return ResourceManager.GetString("ContributeOnlyNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribute Selected Market Data.
        /// </summary>
        public static string ContributeSelectedMarketData {
            get {
                return ResourceManager.GetString("ContributeSelectedMarketData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contrib Yield Curves From Isda Yield Curve.
        /// </summary>
        public static string ContributeYieldCurvesFromIsdaYieldCurve {
            get {
                return ResourceManager.GetString("ContributeYieldCurvesFromIsdaYieldCurve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribution.
        /// </summary>
        public static string Contribution {
            get {
                return ResourceManager.GetString("Contribution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribution done.
        /// </summary>
        public static string Contribution_done {
            get {
                return ResourceManager.GetString("Contribution_done", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribution failed.
        /// </summary>
        public static string Contribution_failed {
            get {
                return ResourceManager.GetString("Contribution_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribution succeeded.
        /// </summary>
        public static string Contribution_succeeded {
            get {
                return ResourceManager.GetString("Contribution_succeeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribution Set.
        /// </summary>
        public static string ContributionSet {
            get {
                return ResourceManager.GetString("ContributionSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribution Tools.
        /// </summary>
        public static string ContributionTools {
            get {
                return ResourceManager.GetString("ContributionTools", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contribution Window.
        /// </summary>
        public static string ContributionWindow {
            get {
                return ResourceManager.GetString("ContributionWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Conventions.
        /// </summary>
        public static string Conventions {
            get {
                return ResourceManager.GetString("Conventions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Conversion_Factor.
        /// </summary>
        public static string Conversion_Factor {
            get {
                return ResourceManager.GetString("Conversion_Factor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Conversion Factor #.
        /// </summary>
        public static string ConversionFactor__ {
            get {
                return ResourceManager.GetString("ConversionFactor_#", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Conversion Ratio.
        /// </summary>
        public static string ConversionRatio {
            get {
                return ResourceManager.GetString("ConversionRatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Conversion Ratio Reset.
        /// </summary>
        public static string ConversionRatioReset {
            get {
                return ResourceManager.GetString("ConversionRatioReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Conversions.
        /// </summary>
        public static string Conversions {
            get {
                return ResourceManager.GetString("Conversions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Convert.
        /// </summary>
        public static string Convert {
            get {
                return ResourceManager.GetString("Convert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Convertible_Bond.
        /// </summary>
        public static string Convertible_Bond {
            get {
                return ResourceManager.GetString("Convertible_Bond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Convert to Flat File.
        /// </summary>
        public static string ConvertToFlatFile {
            get {
                return ResourceManager.GetString("ConvertToFlatFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Convert to SABR Surface.
        /// </summary>
        public static string ConvertToSABRSurface {
            get {
                return ResourceManager.GetString("ConvertToSABRSurface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Convexity.
        /// </summary>
        public static string Convexity {
            get {
                return ResourceManager.GetString("Convexity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Convexity Included.
        /// </summary>
        public static string ConvexityIncluded {
            get {
                return ResourceManager.GetString("ConvexityIncluded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Copy.
        /// </summary>
        public static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Copy Alpha From Swaptions.
        /// </summary>
        public static string CopyAlphaFromSwaptions {
            get {
                return ResourceManager.GetString("CopyAlphaFromSwaptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Copy For Manual Contrib.
        /// </summary>
        public static string CopyForManualContrib {
            get {
                return ResourceManager.GetString("CopyForManualContrib", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Copy From Set1 To Set2.
        /// </summary>
        public static string CopyFromSet1ToSet2 {
            get {
                return ResourceManager.GetString("CopyFromSet1ToSet2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Copy From Set2 To Set1.
        /// </summary>
        public static string CopyFromSet2ToSet1 {
            get {
                return ResourceManager.GetString("CopyFromSet2ToSet1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Copy script as csharp Code.
        /// </summary>
        public static string CopyScriptAsCSharpCode {
            get {
                return ResourceManager.GetString("CopyScriptAsCSharpCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Copy Secondary Tables.
        /// </summary>
        public static string CopySecondaryTables {
            get {
                return ResourceManager.GetString("CopySecondaryTables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à correl_.
        /// </summary>
        public static string correl_ {
            get {
                return ResourceManager.GetString("correl_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Correlation.
        /// </summary>
        public static string Correlation {
            get {
                return ResourceManager.GetString("Correlation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Correlation_1.
        /// </summary>
        public static string Correlation_1 {
            get {
                return ResourceManager.GetString("Correlation_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Correlation_12.
        /// </summary>
        public static string Correlation_12 {
            get {
                return ResourceManager.GetString("Correlation_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Correlation_2.
        /// </summary>
        public static string Correlation_2 {
            get {
                return ResourceManager.GetString("Correlation_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Correlation_Error.
        /// </summary>
        public static string Correlation_Error {
            get {
                return ResourceManager.GetString("Correlation_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Correlation Sensi.
        /// </summary>
        public static string CorrelationSensi {
            get {
                return ResourceManager.GetString("CorrelationSensi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Correl Multiplier.
        /// </summary>
        public static string CorrelMultiplier {
            get {
                return ResourceManager.GetString("CorrelMultiplier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Corridor Option.
        /// </summary>
        public static string Corridor_Option {
            get {
                return ResourceManager.GetString("Corridor_Option", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CostOfCapital.
        /// </summary>
        public static string CostOfCapital {
            get {
                return ResourceManager.GetString("CostOfCapital", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Could not connect to server.
        /// </summary>
        public static string Could_not_connect_to_server {
            get {
                return ResourceManager.GetString("Could_not_connect_to_server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Could not execute command.
        /// </summary>
        public static string Could_not_execute_command {
            get {
                return ResourceManager.GetString("Could_not_execute_command", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Could not price.
        /// </summary>
        public static string Could_not_price {
            get {
                return ResourceManager.GetString("Could_not_price", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Count.
        /// </summary>
        public static string Count {
            get {
                return ResourceManager.GetString("Count", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Counter.
        /// </summary>
        public static string Counter {
            get {
                return ResourceManager.GetString("Counter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Counterparties.
        /// </summary>
        public static string Counterparties {
            get {
                return ResourceManager.GetString("Counterparties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Counterparty.
        /// </summary>
        public static string Counterparty {
            get {
                return ResourceManager.GetString("Counterparty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Counterparty #.
        /// </summary>
        public static string Counterparty__ {
            get {
                return ResourceManager.GetString("Counterparty_#", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Counterparty Finder.
        /// </summary>
        public static string Counterparty_Finder {
            get {
                return ResourceManager.GetString("Counterparty_Finder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Counterparty 1.
        /// </summary>
        public static string Counterparty1 {
            get {
                return ResourceManager.GetString("Counterparty1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Counterparty 2.
        /// </summary>
        public static string Counterparty2 {
            get {
                return ResourceManager.GetString("Counterparty2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Counterparty Credit Risk.
        /// </summary>
        public static string CounterpartyCreditRisk {
            get {
                return ResourceManager.GetString("CounterpartyCreditRisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Counterparty ID.
        /// </summary>
        public static string CounterpartyId {
            get {
                return ResourceManager.GetString("CounterpartyId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Counterparty Name.
        /// </summary>
        public static string CounterpartyName {
            get {
                return ResourceManager.GetString("CounterpartyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Counterparty Overrides.
        /// </summary>
        public static string CounterpartyOverrides {
            get {
                return ResourceManager.GetString("CounterpartyOverrides", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Country.
        /// </summary>
        public static string Country {
            get {
                return ResourceManager.GetString("Country", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coupon.
        /// </summary>
        public static string Coupon {
            get {
                return ResourceManager.GetString("Coupon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coupon Barrier.
        /// </summary>
        public static string CouponBarrier {
            get {
                return ResourceManager.GetString("CouponBarrier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coupons.
        /// </summary>
        public static string Coupons {
            get {
                return ResourceManager.GetString("Coupons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coverage.
        /// </summary>
        public static string Coverage {
            get {
                return ResourceManager.GetString("Coverage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CPI Volatility.
        /// </summary>
        public static string CPI_Volatility {
            get {
                return ResourceManager.GetString("CPI_Volatility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CPI Strike Volatility Surface.
        /// </summary>
        public static string CPIStrikeVolatilitySurface {
            get {
                return ResourceManager.GetString("CPIStrikeVolatilitySurface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CR.
        /// </summary>
        public static string CR {
            get {
                return ResourceManager.GetString("CR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CR Delta.
        /// </summary>
        public static string CR_Delta {
            get {
                return ResourceManager.GetString("CR_Delta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CR Volatility.
        /// </summary>
        public static string CR_Volatility {
            get {
                return ResourceManager.GetString("CR_Volatility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create_Asset_Swap.
        /// </summary>
        public static string Create_Asset_Swap {
            get {
                return ResourceManager.GetString("Create_Asset_Swap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create Absolute Shocks From History.
        /// </summary>
        public static string CreateAbsoluteShocksFromHistory {
            get {
                return ResourceManager.GetString("CreateAbsoluteShocksFromHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create Asset Swap.
        /// </summary>
        public static string CreateAssetSwap {
            get {
                return ResourceManager.GetString("CreateAssetSwap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Created.
        /// </summary>
        public static string Created {
            get {
                return ResourceManager.GetString("Created", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create Deals.
        /// </summary>
        public static string CreateDeals {
            get {
                return ResourceManager.GetString("CreateDeals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create Delta Hedge.
        /// </summary>
        public static string CreateDeltaHedge {
            get {
                return ResourceManager.GetString("CreateDeltaHedge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create Exercise Swap.
        /// </summary>
        public static string CreateExerciseSwap {
            get {
                return ResourceManager.GetString("CreateExerciseSwap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create Exercise Swaption.
        /// </summary>
        public static string CreateExerciseSwaption {
            get {
                return ResourceManager.GetString("CreateExerciseSwaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create One Curve Per Additional Market.
        /// </summary>
        public static string CreateOneCurvePerAdditionalMarket {
            get {
                return ResourceManager.GetString("CreateOneCurvePerAdditionalMarket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create OTC Option.
        /// </summary>
        public static string CreateOTCOption {
            get {
                return ResourceManager.GetString("CreateOTCOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create Portfolio View.
        /// </summary>
        public static string CreatePortfolioView {
            get {
                return ResourceManager.GetString("CreatePortfolioView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create Relative Shocks From History.
        /// </summary>
        public static string CreateRelativeShocksFromHistory {
            get {
                return ResourceManager.GetString("CreateRelativeShocksFromHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create Repo.
        /// </summary>
        public static string CreateRepo {
            get {
                return ResourceManager.GetString("CreateRepo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create Script.
        /// </summary>
        public static string CreateScript {
            get {
                return ResourceManager.GetString("CreateScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create Underlying.
        /// </summary>
        public static string CreateUnderlying {
            get {
                return ResourceManager.GetString("CreateUnderlying", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create Underlying Swap.
        /// </summary>
        public static string CreateUnderlyingSwap {
            get {
                return ResourceManager.GetString("CreateUnderlyingSwap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Create Views.
        /// </summary>
        public static string CreateViews {
            get {
                return ResourceManager.GetString("CreateViews", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Credit.
        /// </summary>
        public static string Credit {
            get {
                return ResourceManager.GetString("Credit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Credit Curve.
        /// </summary>
        public static string Credit_Curve {
            get {
                return ResourceManager.GetString("Credit_Curve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Credit Delta.
        /// </summary>
        public static string Credit_Delta {
            get {
                return ResourceManager.GetString("Credit_Delta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Credit Curve.
        /// </summary>
        public static string CreditCurve {
            get {
                return ResourceManager.GetString("CreditCurve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Credit Curves.
        /// </summary>
        public static string CreditCurves {
            get {
                return ResourceManager.GetString("CreditCurves", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Credit Curve Spline.
        /// </summary>
        public static string CreditCurveSpline {
            get {
                return ResourceManager.GetString("CreditCurveSpline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Credit Mapping File.
        /// </summary>
        public static string CreditMappingFile {
            get {
                return ResourceManager.GetString("CreditMappingFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Credit Minus Discount.
        /// </summary>
        public static string CreditMinusDiscount {
            get {
                return ResourceManager.GetString("CreditMinusDiscount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Credit Value Adjustment.
        /// </summary>
        public static string CreditValueAdjustment {
            get {
                return ResourceManager.GetString("CreditValueAdjustment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CRIF.
        /// </summary>
        public static string CRIF {
            get {
                return ResourceManager.GetString("CRIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CRIF Source.
        /// </summary>
        public static string CRIFSource {
            get {
                return ResourceManager.GetString("CRIFSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CRIF To Risk Converter.
        /// </summary>
        public static string CRIFToRiskConverter {
            get {
                return ResourceManager.GetString("CRIFToRiskConverter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cross_Currency_Swap.
        /// </summary>
        public static string Cross_Currency_Swap {
            get {
                return ResourceManager.GetString("Cross_Currency_Swap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cross Currency Basis Swap.
        /// </summary>
        public static string CrossCurrencyBasisSwap {
            get {
                return ResourceManager.GetString("CrossCurrencyBasisSwap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cross Effect.
        /// </summary>
        public static string CrossEffect {
            get {
                return ResourceManager.GetString("CrossEffect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Crypto Autocallable.
        /// </summary>
        public static string Crypto_Autocallable {
            get {
                return ResourceManager.GetString("Crypto_Autocallable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Crypto Curve.
        /// </summary>
        public static string Crypto_Curve {
            get {
                return ResourceManager.GetString("Crypto_Curve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Crypto Future.
        /// </summary>
        public static string Crypto_Future {
            get {
                return ResourceManager.GetString("Crypto_Future", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Crypto Future Option.
        /// </summary>
        public static string Crypto_Future_Option {
            get {
                return ResourceManager.GetString("Crypto_Future_Option", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Crypto Option.
        /// </summary>
        public static string Crypto_Option {
            get {
                return ResourceManager.GetString("Crypto_Option", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Crypto Outright.
        /// </summary>
        public static string Crypto_Outright {
            get {
                return ResourceManager.GetString("Crypto_Outright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Crypto Variance Swap.
        /// </summary>
        public static string Crypto_Variance_Swap {
            get {
                return ResourceManager.GetString("Crypto_Variance_Swap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CSA.
        /// </summary>
        public static string CSA {
            get {
                return ResourceManager.GetString("CSA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CTD Conversion Factor.
        /// </summary>
        public static string CTD_ConversionFactor {
            get {
                return ResourceManager.GetString("CTD_ConversionFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CTD Gross Basis.
        /// </summary>
        public static string CTD_GrossBasis {
            get {
                return ResourceManager.GetString("CTD_GrossBasis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CTD Implied Repo Rate.
        /// </summary>
        public static string CTD_ImpliedRepoRate {
            get {
                return ResourceManager.GetString("CTD_ImpliedRepoRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CTD Net Basis.
        /// </summary>
        public static string CTD_NetBasis {
            get {
                return ResourceManager.GetString("CTD_NetBasis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cubic.
        /// </summary>
        public static string Cubic {
            get {
                return ResourceManager.GetString("Cubic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cubic on Correlation Matrix.
        /// </summary>
        public static string CubicOnCorrel {
            get {
                return ResourceManager.GetString("CubicOnCorrel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cubic Spline.
        /// </summary>
        public static string CubicSpline {
            get {
                return ResourceManager.GetString("CubicSpline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cumulative Default Probability.
        /// </summary>
        public static string CumulativeDefaultProbability {
            get {
                return ResourceManager.GetString("CumulativeDefaultProbability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cumulative Results.
        /// </summary>
        public static string CumulativeResults {
            get {
                return ResourceManager.GetString("CumulativeResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Currencies.
        /// </summary>
        public static string Currencies {
            get {
                return ResourceManager.GetString("Currencies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Currency.
        /// </summary>
        public static string Currency {
            get {
                return ResourceManager.GetString("Currency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Current.
        /// </summary>
        public static string Current {
            get {
                return ResourceManager.GetString("Current", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Current Index.
        /// </summary>
        public static string Current_Index {
            get {
                return ResourceManager.GetString("Current_Index", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Current_Ratio.
        /// </summary>
        public static string Current_Ratio {
            get {
                return ResourceManager.GetString("Current_Ratio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Current Delta.
        /// </summary>
        public static string CurrentDelta {
            get {
                return ResourceManager.GetString("CurrentDelta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Current Name.
        /// </summary>
        public static string CurrentName {
            get {
                return ResourceManager.GetString("CurrentName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Current Password.
        /// </summary>
        public static string CurrentPassword {
            get {
                return ResourceManager.GetString("CurrentPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Current Spot.
        /// </summary>
        public static string CurrentSpot {
            get {
                return ResourceManager.GetString("CurrentSpot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Current Type.
        /// </summary>
        public static string CurrentType {
            get {
                return ResourceManager.GetString("CurrentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Curve.
        /// </summary>
        public static string Curve {
            get {
                return ResourceManager.GetString("Curve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Curve Name.
        /// </summary>
        public static string CurveName {
            get {
                return ResourceManager.GetString("CurveName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CurveParams.
        /// </summary>
        public static string CurveParams {
            get {
                return ResourceManager.GetString("CurveParams", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Curve Type.
        /// </summary>
        public static string CurveType {
            get {
                return ResourceManager.GetString("CurveType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CUSIP.
        /// </summary>
        public static string CUSIP {
            get {
                return ResourceManager.GetString("CUSIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Customized Notionals.
        /// </summary>
        public static string Customized_Notionals {
            get {
                return ResourceManager.GetString("Customized_Notionals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CVA HedgeBook.
        /// </summary>
        public static string CVAHedgeBook {
            get {
                return ResourceManager.GetString("CVAHedgeBook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CVaR.
        /// </summary>
        public static string CVaR {
            get {
                return ResourceManager.GetString("CVaR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CVaR Confidence Ratio.
        /// </summary>
        public static string CVaRConfidenceRatio {
            get {
                return ResourceManager.GetString("CVaRConfidenceRatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Daily.
        /// </summary>
        public static string Daily {
            get {
                return ResourceManager.GetString("Daily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dashboard.
        /// </summary>
        public static string Dashboard {
            get {
                return ResourceManager.GetString("Dashboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Data Provider.
        /// </summary>
        public static string Data_Provider {
            get {
                return ResourceManager.GetString("Data_Provider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Data Providers.
        /// </summary>
        public static string Data_Providers {
            get {
                return ResourceManager.GetString("Data_Providers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Database.
        /// </summary>
        public static string Database {
            get {
                return ResourceManager.GetString("Database", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Database Recording File.
        /// </summary>
        public static string DatabaseRecordingFile {
            get {
                return ResourceManager.GetString("DatabaseRecordingFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date.
        /// </summary>
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date_created.
        /// </summary>
        public static string Date_created {
            get {
                return ResourceManager.GetString("Date_created", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date Modified.
        /// </summary>
        public static string Date_Modified {
            get {
                return ResourceManager.GetString("Date_Modified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date Convention.
        /// </summary>
        public static string DateConvention {
            get {
                return ResourceManager.GetString("DateConvention", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date Format.
        /// </summary>
        public static string DateFormat {
            get {
                return ResourceManager.GetString("DateFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date Range.
        /// </summary>
        public static string DateRange {
            get {
                return ResourceManager.GetString("DateRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dates.
        /// </summary>
        public static string Dates {
            get {
                return ResourceManager.GetString("Dates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dates To Contribute.
        /// </summary>
        public static string DatesToContribute {
            get {
                return ResourceManager.GetString("DatesToContribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dates To Exclude.
        /// </summary>
        public static string DatesToExclude {
            get {
                return ResourceManager.GetString("DatesToExclude", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dates Type.
        /// </summary>
        public static string DatesType {
            get {
                return ResourceManager.GetString("DatesType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Day.
        /// </summary>
        public static string Day {
            get {
                return ResourceManager.GetString("Day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Day of month.
        /// </summary>
        public static string Day_of_month {
            get {
                return ResourceManager.GetString("Day_of_month", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Day Of Week.
        /// </summary>
        public static string DayOfWeek {
            get {
                return ResourceManager.GetString("DayOfWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Days.
        /// </summary>
        public static string Days {
            get {
                return ResourceManager.GetString("Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à days_.
        /// </summary>
        public static string days_ {
            get {
                return ResourceManager.GetString("days_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal.
        /// </summary>
        public static string Deal {
            get {
                return ResourceManager.GetString("Deal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal Audit.
        /// </summary>
        public static string Deal_Audit {
            get {
                return ResourceManager.GetString("Deal_Audit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal could not be saved.
        /// </summary>
        public static string Deal_could_not_be_saved {
            get {
                return ResourceManager.GetString("Deal_could_not_be_saved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal Currency is supported in single deals only!.
        /// </summary>
        public static string Deal_Currency_single_deal_only {
            get {
                return ResourceManager.GetString("Deal_Currency_single_deal_only", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal Description.
        /// </summary>
        public static string Deal_Description {
            get {
                return ResourceManager.GetString("Deal_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal Events.
        /// </summary>
        public static string Deal_Events {
            get {
                return ResourceManager.GetString("Deal_Events", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal has been amended.
        /// </summary>
        public static string Deal_has_been_amended {
            get {
                return ResourceManager.GetString("Deal_has_been_amended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal has customized notionals.
        /// </summary>
        public static string Deal_has_customized_notionals {
            get {
                return ResourceManager.GetString("Deal_has_customized_notionals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal Id.
        /// </summary>
        public static string Deal_Id {
            get {
                return ResourceManager.GetString("Deal_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal IDs.
        /// </summary>
        public static string Deal_IDs {
            get {
                return ResourceManager.GetString("Deal_IDs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal Leg Ccy.
        /// </summary>
        public static string Deal_Leg_Ccy {
            get {
                return ResourceManager.GetString("Deal_Leg_Ccy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal Overrides.
        /// </summary>
        public static string Deal_Overrides {
            get {
                return ResourceManager.GetString("Deal_Overrides", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal saved.
        /// </summary>
        public static string Deal_saved {
            get {
                return ResourceManager.GetString("Deal_saved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal saved as {0}.
        /// </summary>
        public static string Deal_saved_as {
            get {
                return ResourceManager.GetString("Deal_saved_as", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal was incorrect.
        /// </summary>
        public static string Deal_was_incorrect {
            get {
                return ResourceManager.GetString("Deal_was_incorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal Allocation.
        /// </summary>
        public static string DealAllocation {
            get {
                return ResourceManager.GetString("DealAllocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal Ccy.
        /// </summary>
        public static string DealCcy {
            get {
                return ResourceManager.GetString("DealCcy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal Counter.
        /// </summary>
        public static string DealCounter {
            get {
                return ResourceManager.GetString("DealCounter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal Events Accounting At.
        /// </summary>
        public static string DealEventsAccountingAt {
            get {
                return ResourceManager.GetString("DealEventsAccountingAt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal Grouping.
        /// </summary>
        public static string DealGrouping {
            get {
                return ResourceManager.GetString("DealGrouping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal Id.
        /// </summary>
        public static string DealId {
            get {
                return ResourceManager.GetString("DealId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal Parameters.
        /// </summary>
        public static string DealParameters {
            get {
                return ResourceManager.GetString("DealParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal Population Has Changed.
        /// </summary>
        public static string DealPopulationHasChanged {
            get {
                return ResourceManager.GetString("DealPopulationHasChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deals.
        /// </summary>
        public static string Deals {
            get {
                return ResourceManager.GetString("Deals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal Status.
        /// </summary>
        public static string DealStatus {
            get {
                return ResourceManager.GetString("DealStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deal Type.
        /// </summary>
        public static string DealType {
            get {
                return ResourceManager.GetString("DealType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dec.
        /// </summary>
        public static string DEC {
            get {
                return ResourceManager.GetString("DEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dec.
        /// </summary>
        public static string December {
            get {
                return ResourceManager.GetString("December", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Decompose CDS Index.
        /// </summary>
        public static string DecomposeCDSIndex {
            get {
                return ResourceManager.GetString("DecomposeCDSIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Decompose Equity Index.
        /// </summary>
        public static string DecomposeEquityIndex {
            get {
                return ResourceManager.GetString("DecomposeEquityIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Decompose Volatility.
        /// </summary>
        public static string DecomposeVolatility {
            get {
                return ResourceManager.GetString("DecomposeVolatility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default.
        /// </summary>
        public static string Default {
            get {
                return ResourceManager.GetString("Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default Agreement.
        /// </summary>
        public static string Default_Agreement {
            get {
                return ResourceManager.GetString("Default_Agreement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default Basket.
        /// </summary>
        public static string Default_Basket {
            get {
                return ResourceManager.GetString("Default_Basket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default Book.
        /// </summary>
        public static string Default_Book {
            get {
                return ResourceManager.GetString("Default_Book", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default Currency.
        /// </summary>
        public static string Default_Currency {
            get {
                return ResourceManager.GetString("Default_Currency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default Deal Currency.
        /// </summary>
        public static string Default_Deal_Currency {
            get {
                return ResourceManager.GetString("Default_Deal_Currency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default_Party.
        /// </summary>
        public static string Default_Party {
            get {
                return ResourceManager.GetString("Default_Party", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default Swaption.
        /// </summary>
        public static string Default_Swaption {
            get {
                return ResourceManager.GetString("Default_Swaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default Agreement.
        /// </summary>
        public static string DefaultAgreement {
            get {
                return ResourceManager.GetString("DefaultAgreement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default Asset Vol.
        /// </summary>
        public static string DefaultAssetVol {
            get {
                return ResourceManager.GetString("DefaultAssetVol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default Book.
        /// </summary>
        public static string DefaultBook {
            get {
                return ResourceManager.GetString("DefaultBook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default CCY.
        /// </summary>
        public static string DefaultCCY {
            get {
                return ResourceManager.GetString("DefaultCCY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default Close Set.
        /// </summary>
        public static string DefaultCloseSet {
            get {
                return ResourceManager.GetString("DefaultCloseSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default Commodity.
        /// </summary>
        public static string DefaultCommodity {
            get {
                return ResourceManager.GetString("DefaultCommodity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default Equity.
        /// </summary>
        public static string DefaultEquity {
            get {
                return ResourceManager.GetString("DefaultEquity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default Fx Pair.
        /// </summary>
        public static string DefaultFxPair {
            get {
                return ResourceManager.GetString("DefaultFxPair", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default FXVol.
        /// </summary>
        public static string DefaultFXVol {
            get {
                return ResourceManager.GetString("DefaultFXVol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default IRVol.
        /// </summary>
        public static string DefaultIRVol {
            get {
                return ResourceManager.GetString("DefaultIRVol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default Live Set.
        /// </summary>
        public static string DefaultLiveSet {
            get {
                return ResourceManager.GetString("DefaultLiveSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default Market.
        /// </summary>
        public static string DefaultMarket {
            get {
                return ResourceManager.GetString("DefaultMarket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default Party.
        /// </summary>
        public static string DefaultParty {
            get {
                return ResourceManager.GetString("DefaultParty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default_Portfolio.
        /// </summary>
        public static string DefaultPortfolio {
            get {
                return ResourceManager.GetString("DefaultPortfolio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default Pricing.
        /// </summary>
        public static string DefaultPricing {
            get {
                return ResourceManager.GetString("DefaultPricing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Default Probabilities.
        /// </summary>
        public static string DefaultProbabilities {
            get {
                return ResourceManager.GetString("DefaultProbabilities", resourceCulture);
            }
        }
    }
}
