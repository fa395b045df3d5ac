namespace MELVIFEN.Data.Properties {
    public partial class Resources {
        
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        public static string Save_ {
            get {
                return ResourceManager.GetString("Save_", resourceCulture);
            }
        }
        
        public static string Save_a_Deal_Filter {
            get {
                return ResourceManager.GetString("Save_a_Deal_Filter", resourceCulture);
            }
        }
        
        public static string Save_a_File {
            get {
                return ResourceManager.GetString("Save_a_File", resourceCulture);
            }
        }
        
        public static string Save_as_FpML {
            get {
                return ResourceManager.GetString("Save_as_FpML", resourceCulture);
            }
        }
        
        public static string Save_Deal {
            get {
                return ResourceManager.GetString("Save_Deal", resourceCulture);
            }
        }
        
        public static string Save_Deals {
            get {
                return ResourceManager.GetString("Save_Deals", resourceCulture);
            }
        }
        
        public static string Save_File_at_the_end {
            get {
                return ResourceManager.GetString("Save_File_at_the_end", resourceCulture);
            }
        }
        
        public static string Save_Layout {
            get {
                return ResourceManager.GetString("Save_Layout", resourceCulture);
            }
        }
        
        public static string Save_Options {
            get {
                return ResourceManager.GetString("Save_Options", resourceCulture);
            }
        }
        
        public static string Save_Portfolio_Definition {
            get {
                return ResourceManager.GetString("Save_Portfolio_Definition", resourceCulture);
            }
        }
        
        public static string Save_Results {
            get {
                return ResourceManager.GetString("Save_Results", resourceCulture);
            }
        }
        
        public static string Save_Set {
            get {
                return ResourceManager.GetString("Save_Set", resourceCulture);
            }
        }
        
        public static string SaveAs {
            get {
                return ResourceManager.GetString("SaveAs", resourceCulture);
            }
        }
        
        public static string SaveAs_ {
            get {
                return ResourceManager.GetString("SaveAs_", resourceCulture);
            }
        }
        
        public static string SaveAsFile {
            get {
                return ResourceManager.GetString("SaveAsFile", resourceCulture);
            }
        }
        
        public static string SaveAsFlatFile {
            get {
                return ResourceManager.GetString("SaveAsFlatFile", resourceCulture);
            }
        }
        
        public static string SaveAsMarket {
            get {
                return ResourceManager.GetString("SaveAsMarket", resourceCulture);
            }
        }
        
        public static string SaveCRIF {
            get {
                return ResourceManager.GetString("SaveCRIF", resourceCulture);
            }
        }
        
        public static string Saved_By {
            get {
                return ResourceManager.GetString("Saved_By", resourceCulture);
            }
        }
        
        public static string SavedBy {
            get {
                return ResourceManager.GetString("SavedBy", resourceCulture);
            }
        }
        
        public static string SavedDealsStatus {
            get {
                return ResourceManager.GetString("SavedDealsStatus", resourceCulture);
            }
        }
        
        public static string SaveDealsInDatabase {
            get {
                return ResourceManager.GetString("SaveDealsInDatabase", resourceCulture);
            }
        }
        
        public static string SaveMarketData {
            get {
                return ResourceManager.GetString("SaveMarketData", resourceCulture);
            }
        }
        
        public static string SaveMarketDataAsCSVFile {
            get {
                return ResourceManager.GetString("SaveMarketDataAsCSVFile", resourceCulture);
            }
        }
        
        public static string SaveMarketDataToDatabase {
            get {
                return ResourceManager.GetString("SaveMarketDataToDatabase", resourceCulture);
            }
        }
        
        public static string SaveNewPassword {
            get {
                return ResourceManager.GetString("SaveNewPassword", resourceCulture);
            }
        }
        
        public static string SaveResults {
            get {
                return ResourceManager.GetString("SaveResults", resourceCulture);
            }
        }
        
        public static string SaveToDatabase {
            get {
                return ResourceManager.GetString("SaveToDatabase", resourceCulture);
            }
        }
        
        public static string SBMSource {
            get {
                return ResourceManager.GetString("SBMSource", resourceCulture);
            }
        }
        
        public static string Scale {
            get {
                return ResourceManager.GetString("Scale", resourceCulture);
            }
        }
        
        public static string Scaling {
            get {
                return ResourceManager.GetString("Scaling", resourceCulture);
            }
        }
        
        public static string ScalingMethod {
            get {
                return ResourceManager.GetString("ScalingMethod", resourceCulture);
            }
        }
        
        public static string Scenario {
            get {
                return ResourceManager.GetString("Scenario", resourceCulture);
            }
        }
        
        public static string Scenario_Definition {
            get {
                return ResourceManager.GetString("Scenario_Definition", resourceCulture);
            }
        }
        
        public static string ScenarioImpact {
            get {
                return ResourceManager.GetString("ScenarioImpact", resourceCulture);
            }
        }
        
        public static string ScenarioName {
            get {
                return ResourceManager.GetString("ScenarioName", resourceCulture);
            }
        }
        
        public static string Scenarios {
            get {
                return ResourceManager.GetString("Scenarios", resourceCulture);
            }
        }
        
        public static string ScenariosSource {
            get {
                return ResourceManager.GetString("ScenariosSource", resourceCulture);
            }
        }
        
        public static string ScenariosWithRehedge {
            get {
                return ResourceManager.GetString("ScenariosWithRehedge", resourceCulture);
            }
        }
        
        public static string ScenarioType {
            get {
                return ResourceManager.GetString("ScenarioType", resourceCulture);
            }
        }
        
        public static string Schedule {
            get {
                return ResourceManager.GetString("Schedule", resourceCulture);
            }
        }
        
        public static string Schedule_Aux {
            get {
                return ResourceManager.GetString("Schedule_Aux", resourceCulture);
            }
        }
        
        public static string Schedule_Details {
            get {
                return ResourceManager.GetString("Schedule_Details", resourceCulture);
            }
        }
        
        public static string Schedule_Main {
            get {
                return ResourceManager.GetString("Schedule_Main", resourceCulture);
            }
        }
        
        public static string Schedule_Type {
            get {
                return ResourceManager.GetString("Schedule_Type", resourceCulture);
            }
        }
        
        public static string Scheduler {
            get {
                return ResourceManager.GetString("Scheduler", resourceCulture);
            }
        }
        
        public static string Script {
            get {
                return ResourceManager.GetString("Script", resourceCulture);
            }
        }
        
        public static string ScriptFile {
            get {
                return ResourceManager.GetString("ScriptFile", resourceCulture);
            }
        }
        
        public static string ScriptRecording {
            get {
                return ResourceManager.GetString("ScriptRecording", resourceCulture);
            }
        }
        
        public static string ScriptToClipboard {
            get {
                return ResourceManager.GetString("ScriptToClipboard", resourceCulture);
            }
        }
        
        public static string SDR {
            get {
                return ResourceManager.GetString("SDR", resourceCulture);
            }
        }
        
        public static string SDR_Close {
            get {
                return ResourceManager.GetString("SDR_Close", resourceCulture);
            }
        }
        
        public static string SDR_RealTime {
            get {
                return ResourceManager.GetString("SDR_RealTime", resourceCulture);
            }
        }
        
        public static string SDRSource {
            get {
                return ResourceManager.GetString("SDRSource", resourceCulture);
            }
        }
        
        public static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
        
        public static string Seasonality {
            get {
                return ResourceManager.GetString("Seasonality", resourceCulture);
            }
        }
        
        public static string Second {
            get {
                return ResourceManager.GetString("Second", resourceCulture);
            }
        }
        
        public static string Sector {
            get {
                return ResourceManager.GetString("Sector", resourceCulture);
            }
        }
        
        public static string Sectors {
            get {
                return ResourceManager.GetString("Sectors", resourceCulture);
            }
        }
        
        public static string Secured {
            get {
                return ResourceManager.GetString("Secured", resourceCulture);
            }
        }
        
        public static string Security_Finder {
            get {
                return ResourceManager.GetString("Security_Finder", resourceCulture);
            }
        }
        
        public static string Security_Positions {
            get {
                return ResourceManager.GetString("Security_Positions", resourceCulture);
            }
        }
        
        public static string Seed {
            get {
                return ResourceManager.GetString("Seed", resourceCulture);
            }
        }
        
        public static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }
        
        public static string Select_2_items {
            get {
                return ResourceManager.GetString("Select_2_items", resourceCulture);
            }
        }
        
        public static string Select_All {
            get {
                return ResourceManager.GetString("Select_All", resourceCulture);
            }
        }
        
        public static string Select_Perimeter {
            get {
                return ResourceManager.GetString("Select_Perimeter", resourceCulture);
            }
        }
        
        public static string Select_Risks {
            get {
                return ResourceManager.GetString("Select_Risks", resourceCulture);
            }
        }
        
        public static string Select_Version {
            get {
                return ResourceManager.GetString("Select_Version", resourceCulture);
            }
        }
        
        public static string Select_Views {
            get {
                return ResourceManager.GetString("Select_Views", resourceCulture);
            }
        }
        
        public static string Select_Views_Manually {
            get {
                return ResourceManager.GetString("Select_Views_Manually", resourceCulture);
            }
        }
        
        public static string SelectActiveSwaptions {
            get {
                return ResourceManager.GetString("SelectActiveSwaptions", resourceCulture);
            }
        }
        
        public static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", resourceCulture);
            }
        }
        
        public static string SelectDataFields {
            get {
                return ResourceManager.GetString("SelectDataFields", resourceCulture);
            }
        }
        
        public static string SelectDuplicates {
            get {
                return ResourceManager.GetString("SelectDuplicates", resourceCulture);
            }
        }
        
        public static string Selected_Job {
            get {
                return ResourceManager.GetString("Selected_Job", resourceCulture);
            }
        }
        
        public static string Selected_leg_has_a_stub {
            get {
                return ResourceManager.GetString("Selected_leg_has_a_stub", resourceCulture);
            }
        }
        
        public static string Selected_leg_has_customized_flows {
            get {
                return ResourceManager.GetString("Selected_leg_has_customized_flows", resourceCulture);
            }
        }
        
        public static string Selected_legs_Down {
            get {
                return ResourceManager.GetString("Selected_legs_Down", resourceCulture);
            }
        }
        
        public static string Selected_legs_Up {
            get {
                return ResourceManager.GetString("Selected_legs_Up", resourceCulture);
            }
        }
        
        public static string Selected_Macro {
            get {
                return ResourceManager.GetString("Selected_Macro", resourceCulture);
            }
        }
        
        public static string Selected_Party {
            get {
                return ResourceManager.GetString("Selected_Party", resourceCulture);
            }
        }
        
        public static string Selected_tasks_Down {
            get {
                return ResourceManager.GetString("Selected_tasks_Down", resourceCulture);
            }
        }
        
        public static string Selected_tasks_Up {
            get {
                return ResourceManager.GetString("Selected_tasks_Up", resourceCulture);
            }
        }
        
        public static string Selected_Version {
            get {
                return ResourceManager.GetString("Selected_Version", resourceCulture);
            }
        }
        
        public static string SelectedColumn {
            get {
                return ResourceManager.GetString("SelectedColumn", resourceCulture);
            }
        }
        
        public static string SelectedLine {
            get {
                return ResourceManager.GetString("SelectedLine", resourceCulture);
            }
        }
        
        public static string SelectErrors {
            get {
                return ResourceManager.GetString("SelectErrors", resourceCulture);
            }
        }
        
        public static string SelectFields {
            get {
                return ResourceManager.GetString("SelectFields", resourceCulture);
            }
        }
        
        public static string SelectFilteredItems {
            get {
                return ResourceManager.GetString("SelectFilteredItems", resourceCulture);
            }
        }
        
        public static string SelectHolidays {
            get {
                return ResourceManager.GetString("SelectHolidays", resourceCulture);
            }
        }
        
        public static string Selection {
            get {
                return ResourceManager.GetString("Selection", resourceCulture);
            }
        }
        
        public static string SelectionOnly {
            get {
                return ResourceManager.GetString("SelectionOnly", resourceCulture);
            }
        }
        
        public static string SelectMatches {
            get {
                return ResourceManager.GetString("SelectMatches", resourceCulture);
            }
        }
        
        public static string SelectNonNullSpreads {
            get {
                return ResourceManager.GetString("SelectNonNullSpreads", resourceCulture);
            }
        }
        
        public static string SelectOnlyValidDeals {
            get {
                return ResourceManager.GetString("SelectOnlyValidDeals", resourceCulture);
            }
        }
        
        public static string Selector {
            get {
                return ResourceManager.GetString("Selector", resourceCulture);
            }
        }
        
        public static string SelectRowFields {
            get {
                return ResourceManager.GetString("SelectRowFields", resourceCulture);
            }
        }
        
        public static string SelectWarnings {
            get {
                return ResourceManager.GetString("SelectWarnings", resourceCulture);
            }
        }
        
        public static string Sell {
            get {
                return ResourceManager.GetString("Sell", resourceCulture);
            }
        }
        
        public static string Sell_BuyBack {
            get {
                return ResourceManager.GetString("Sell_BuyBack", resourceCulture);
            }
        }
        
        public static string SellAndBuy {
            get {
                return ResourceManager.GetString("SellAndBuy", resourceCulture);
            }
        }
        
        public static string Seller {
            get {
                return ResourceManager.GetString("Seller", resourceCulture);
            }
        }
        
        public static string seller_option {
            get {
                return ResourceManager.GetString("seller_option", resourceCulture);
            }
        }
        
        public static string SellLevel {
            get {
                return ResourceManager.GetString("SellLevel", resourceCulture);
            }
        }
        
        public static string SendToGridComputing {
            get {
                return ResourceManager.GetString("SendToGridComputing", resourceCulture);
            }
        }
        
        public static string SendToSupport {
            get {
                return ResourceManager.GetString("SendToSupport", resourceCulture);
            }
        }
        
        public static string Senior {
            get {
                return ResourceManager.GetString("Senior", resourceCulture);
            }
        }
        
        public static string Seniority {
            get {
                return ResourceManager.GetString("Seniority", resourceCulture);
            }
        }
        
        public static string SeniorLossAbsorbingCapacity {
            get {
                return ResourceManager.GetString("SeniorLossAbsorbingCapacity", resourceCulture);
            }
        }
        
        public static string SeniorNonPreferred {
            get {
                return ResourceManager.GetString("SeniorNonPreferred", resourceCulture);
            }
        }
        
        public static string Sensitivities {
            get {
                return ResourceManager.GetString("Sensitivities", resourceCulture);
            }
        }
        
        public static string Sensitivity {
            get {
                return ResourceManager.GetString("Sensitivity", resourceCulture);
            }
        }
        
        public static string SEP {
            get {
                return ResourceManager.GetString("SEP", resourceCulture);
            }
        }
        
        public static string Separator {
            get {
                return ResourceManager.GetString("Separator", resourceCulture);
            }
        }
        
        public static string September {
            get {
                return ResourceManager.GetString("September", resourceCulture);
            }
        }
        
        public static string Series {
            get {
                return ResourceManager.GetString("Series", resourceCulture);
            }
        }
        
        public static string SeriesFromColumns {
            get {
                return ResourceManager.GetString("SeriesFromColumns", resourceCulture);
            }
        }
        
        public static string Server {
            get {
                return ResourceManager.GetString("Server", resourceCulture);
            }
        }
        
        public static string ServerSetup {
            get {
                return ResourceManager.GetString("ServerSetup", resourceCulture);
            }
        }
        
        public static string SessionStatistics {
            get {
                return ResourceManager.GetString("SessionStatistics", resourceCulture);
            }
        }
        
        public static string Set {
            get {
                return ResourceManager.GetString("Set", resourceCulture);
            }
        }
        
        public static string Set_View {
            get {
                return ResourceManager.GetString("Set_View", resourceCulture);
            }
        }
        
        public static string Set1 {
            get {
                return ResourceManager.GetString("Set1", resourceCulture);
            }
        }
        
        public static string Set2 {
            get {
                return ResourceManager.GetString("Set2", resourceCulture);
            }
        }
        
        public static string SetAsUserDefault {
            get {
                return ResourceManager.GetString("SetAsUserDefault", resourceCulture);
            }
        }
        
        public static string SetDefaultEventWeights {
            get {
                return ResourceManager.GetString("SetDefaultEventWeights", resourceCulture);
            }
        }
        
        public static string SetDefaultFixingRefWeights {
            get {
                return ResourceManager.GetString("SetDefaultFixingRefWeights", resourceCulture);
            }
        }
        
        public static string SetFromBloomberg {
            get {
                return ResourceManager.GetString("SetFromBloomberg", resourceCulture);
            }
        }
        
        public static string SetSources {
            get {
                return ResourceManager.GetString("SetSources", resourceCulture);
            }
        }
        
        public static string SetSpreadCurvesAsOutright {
            get {
                return ResourceManager.GetString("SetSpreadCurvesAsOutright", resourceCulture);
            }
        }
        
        public static string Settlement {
            get {
                return ResourceManager.GetString("Settlement", resourceCulture);
            }
        }
        
        public static string Settlement_ {
            get {
                return ResourceManager.GetString("Settlement_", resourceCulture);
            }
        }
        
        public static string Settlement_Date {
            get {
                return ResourceManager.GetString("Settlement_Date", resourceCulture);
            }
        }
        
        public static string Settlement_Rate {
            get {
                return ResourceManager.GetString("Settlement_Rate", resourceCulture);
            }
        }
        
        public static string SettlementDate {
            get {
                return ResourceManager.GetString("SettlementDate", resourceCulture);
            }
        }
        
        public static string SettlementGap {
            get {
                return ResourceManager.GetString("SettlementGap", resourceCulture);
            }
        }
        
        public static string SetUserId {
            get {
                return ResourceManager.GetString("SetUserId", resourceCulture);
            }
        }
        
        public static string Severity {
            get {
                return ResourceManager.GetString("Severity", resourceCulture);
            }
        }
        
        public static string Share {
            get {
                return ResourceManager.GetString("Share", resourceCulture);
            }
        }
        
        public static string Shift {
            get {
                return ResourceManager.GetString("Shift", resourceCulture);
            }
        }
        
        public static string ShiftConstantSmile {
            get {
                return ResourceManager.GetString("ShiftConstantSmile", resourceCulture);
            }
        }
        
        public static string ShockFiles {
            get {
                return ResourceManager.GetString("ShockFiles", resourceCulture);
            }
        }
        
        public static string Short_Future {
            get {
                return ResourceManager.GetString("Short_Future", resourceCulture);
            }
        }
        
        public static string Short_Future_Option {
            get {
                return ResourceManager.GetString("Short_Future_Option", resourceCulture);
            }
        }
        
        public static string Short_Future_Options {
            get {
                return ResourceManager.GetString("Short_Future_Options", resourceCulture);
            }
        }
        
        public static string ShortTermAlpha {
            get {
                return ResourceManager.GetString("ShortTermAlpha", resourceCulture);
            }
        }
        
        public static string ShortTon {
            get {
                return ResourceManager.GetString("ShortTon", resourceCulture);
            }
        }
        
        public static string Show {
            get {
                return ResourceManager.GetString("Show", resourceCulture);
            }
        }
        
        public static string ShowOrigin {
            get {
                return ResourceManager.GetString("ShowOrigin", resourceCulture);
            }
        }
        
        public static string ShowPointLabels {
            get {
                return ResourceManager.GetString("ShowPointLabels", resourceCulture);
            }
        }
        
        public static string SigmaBeta {
            get {
                return ResourceManager.GetString("SigmaBeta", resourceCulture);
            }
        }
        
        public static string SIMM_Name {
            get {
                return ResourceManager.GetString("SIMM_Name", resourceCulture);
            }
        }
        
        public static string SIMM_Risks {
            get {
                return ResourceManager.GetString("SIMM_Risks", resourceCulture);
            }
        }
        
        public static string SIMMSource {
            get {
                return ResourceManager.GetString("SIMMSource", resourceCulture);
            }
        }
        
        public static string Simulate_past_fixings_when_missing {
            get {
                return ResourceManager.GetString("Simulate_past_fixings_when_missing", resourceCulture);
            }
        }
        
        public static string SimulateFixings {
            get {
                return ResourceManager.GetString("SimulateFixings", resourceCulture);
            }
        }
        
        public static string SimulateNewDeals {
            get {
                return ResourceManager.GetString("SimulateNewDeals", resourceCulture);
            }
        }
        
        public static string Simulation_Params {
            get {
                return ResourceManager.GetString("Simulation_Params", resourceCulture);
            }
        }
        
        public static string Single_Look_Spread_Options {
            get {
                return ResourceManager.GetString("Single_Look_Spread_Options", resourceCulture);
            }
        }
        
        public static string Single_Tranche {
            get {
                return ResourceManager.GetString("Single_Tranche", resourceCulture);
            }
        }
        
        public static string Size {
            get {
                return ResourceManager.GetString("Size", resourceCulture);
            }
        }
        
        public static string SkewContrib {
            get {
                return ResourceManager.GetString("SkewContrib", resourceCulture);
            }
        }
        
        public static string SkewManualContrib {
            get {
                return ResourceManager.GetString("SkewManualContrib", resourceCulture);
            }
        }
        
        public static string Sliding {
            get {
                return ResourceManager.GetString("Sliding", resourceCulture);
            }
        }
        
        public static string SlidingPeriod {
            get {
                return ResourceManager.GetString("SlidingPeriod", resourceCulture);
            }
        }
        
        public static string Slope {
            get {
                return ResourceManager.GetString("Slope", resourceCulture);
            }
        }
        
        public static string Smile_Model {
            get {
                return ResourceManager.GetString("Smile_Model", resourceCulture);
            }
        }
        
        public static string SmileExtrapolation {
            get {
                return ResourceManager.GetString("SmileExtrapolation", resourceCulture);
            }
        }
        
        public static string SmileRepresentation {
            get {
                return ResourceManager.GetString("SmileRepresentation", resourceCulture);
            }
        }
        
        public static string Smooth {
            get {
                return ResourceManager.GetString("Smooth", resourceCulture);
            }
        }
        
        public static string smooth_adj {
            get {
                return ResourceManager.GetString("smooth_adj", resourceCulture);
            }
        }
        
        public static string SmoothBeforeContribute {
            get {
                return ResourceManager.GetString("SmoothBeforeContribute", resourceCulture);
            }
        }
        
        public static string Smoothing {
            get {
                return ResourceManager.GetString("Smoothing", resourceCulture);
            }
        }
        
        public static string Smoothing_Adj {
            get {
                return ResourceManager.GetString("Smoothing_Adj", resourceCulture);
            }
        }
        
        public static string SmoothingAdjustments {
            get {
                return ResourceManager.GetString("SmoothingAdjustments", resourceCulture);
            }
        }
        
        public static string SmoothingCoef {
            get {
                return ResourceManager.GetString("SmoothingCoef", resourceCulture);
            }
        }
        
        public static string SmoothingParam {
            get {
                return ResourceManager.GetString("SmoothingParam", resourceCulture);
            }
        }
        
        public static string SmoothLocalVolatility {
            get {
                return ResourceManager.GetString("SmoothLocalVolatility", resourceCulture);
            }
        }
        
        public static string Snapshot {
            get {
                return ResourceManager.GetString("Snapshot", resourceCulture);
            }
        }
        
        public static string SnapshotTime {
            get {
                return ResourceManager.GetString("SnapshotTime", resourceCulture);
            }
        }
        
        public static string SoftCallTrigger {
            get {
                return ResourceManager.GetString("SoftCallTrigger", resourceCulture);
            }
        }
        
        public static string Solve {
            get {
                return ResourceManager.GetString("Solve", resourceCulture);
            }
        }
        
        public static string Solve_Parameter {
            get {
                return ResourceManager.GetString("Solve_Parameter", resourceCulture);
            }
        }
        
        public static string SolveQuote {
            get {
                return ResourceManager.GetString("SolveQuote", resourceCulture);
            }
        }
        
        public static string Solver {
            get {
                return ResourceManager.GetString("Solver", resourceCulture);
            }
        }
        
        public static string Some_data_are_invalid {
            get {
                return ResourceManager.GetString("Some_data_are_invalid", resourceCulture);
            }
        }
        
        public static string Some_tenors_are_identical {
            get {
                return ResourceManager.GetString("Some_tenors_are_identical", resourceCulture);
            }
        }
        
        public static string SOSmileCalibration {
            get {
                return ResourceManager.GetString("SOSmileCalibration", resourceCulture);
            }
        }
        
        public static string Source {
            get {
                return ResourceManager.GetString("Source", resourceCulture);
            }
        }
        
        public static string SourceFiles {
            get {
                return ResourceManager.GetString("SourceFiles", resourceCulture);
            }
        }
        
        public static string Sources {
            get {
                return ResourceManager.GetString("Sources", resourceCulture);
            }
        }
        
        public static string SourceSet {
            get {
                return ResourceManager.GetString("SourceSet", resourceCulture);
            }
        }
        
        public static string SourcesFile {
            get {
                return ResourceManager.GetString("SourcesFile", resourceCulture);
            }
        }
        
        public static string SourceType {
            get {
                return ResourceManager.GetString("SourceType", resourceCulture);
            }
        }
        
        public static string SovereignsOnly {
            get {
                return ResourceManager.GetString("SovereignsOnly", resourceCulture);
            }
        }
        
        public static string SpanCode {
            get {
                return ResourceManager.GetString("SpanCode", resourceCulture);
            }
        }
        
        public static string SpecificCases {
            get {
                return ResourceManager.GetString("SpecificCases", resourceCulture);
            }
        }
        
        public static string Spline {
            get {
                return ResourceManager.GetString("Spline", resourceCulture);
            }
        }
        
        public static string SplitFxSpotEffectByPair {
            get {
                return ResourceManager.GetString("SplitFxSpotEffectByPair", resourceCulture);
            }
        }
        
        public static string Spot_Premium {
            get {
                return ResourceManager.GetString("Spot_Premium", resourceCulture);
            }
        }
        
        public static string Spot_Price {
            get {
                return ResourceManager.GetString("Spot_Price", resourceCulture);
            }
        }
        
        public static string Spot_Swap_Rates {
            get {
                return ResourceManager.GetString("Spot_Swap_Rates", resourceCulture);
            }
        }
        
        public static string Spot_ZC_Rates {
            get {
                return ResourceManager.GetString("Spot_ZC_Rates", resourceCulture);
            }
        }
        
        public static string SpotDeltaUntil {
            get {
                return ResourceManager.GetString("SpotDeltaUntil", resourceCulture);
            }
        }
        
        public static string SpotPremium {
            get {
                return ResourceManager.GetString("SpotPremium", resourceCulture);
            }
        }
        
        public static string SpotPrice {
            get {
                return ResourceManager.GetString("SpotPrice", resourceCulture);
            }
        }
        
        public static string SpotRef {
            get {
                return ResourceManager.GetString("SpotRef", resourceCulture);
            }
        }
        
        public static string Spread {
            get {
                return ResourceManager.GetString("Spread", resourceCulture);
            }
        }
        
        public static string Spread_Curve {
            get {
                return ResourceManager.GetString("Spread_Curve", resourceCulture);
            }
        }
        
        public static string spread_in_bps {
            get {
                return ResourceManager.GetString("spread_in_bps", resourceCulture);
            }
        }
        
        public static string SpreadCapFloorBlotter {
            get {
                return ResourceManager.GetString("SpreadCapFloorBlotter", resourceCulture);
            }
        }
        
        public static string SpreadOptionsCorrelation {
            get {
                return ResourceManager.GetString("SpreadOptionsCorrelation", resourceCulture);
            }
        }
        
        public static string SpreadType {
            get {
                return ResourceManager.GetString("SpreadType", resourceCulture);
            }
        }
        
        public static string Stack_Trace {
            get {
                return ResourceManager.GetString("Stack_Trace", resourceCulture);
            }
        }
        
        public static string Standard_Opening {
            get {
                return ResourceManager.GetString("Standard_Opening", resourceCulture);
            }
        }
        
        public static string StandardError {
            get {
                return ResourceManager.GetString("StandardError", resourceCulture);
            }
        }
        
        public static string StandardProtectionLeg {
            get {
                return ResourceManager.GetString("StandardProtectionLeg", resourceCulture);
            }
        }
        
        public static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        public static string Start_ {
            get {
                return ResourceManager.GetString("Start_", resourceCulture);
            }
        }
        
        public static string Start_Date {
            get {
                return ResourceManager.GetString("Start_Date", resourceCulture);
            }
        }
        
        public static string Start_Gap {
            get {
                return ResourceManager.GetString("Start_Gap", resourceCulture);
            }
        }
        
        public static string StartDate {
            get {
                return ResourceManager.GetString("StartDate", resourceCulture);
            }
        }
        
        public static string Startup {
            get {
                return ResourceManager.GetString("Startup", resourceCulture);
            }
        }
        
        public static string StartupFiles {
            get {
                return ResourceManager.GetString("StartupFiles", resourceCulture);
            }
        }
        
        public static string StartupTasks {
            get {
                return ResourceManager.GetString("StartupTasks", resourceCulture);
            }
        }
        
        public static string StateVariables {
            get {
                return ResourceManager.GetString("StateVariables", resourceCulture);
            }
        }
        
        public static string Static_Data {
            get {
                return ResourceManager.GetString("Static_Data", resourceCulture);
            }
        }
        
        public static string StaticData {
            get {
                return ResourceManager.GetString("StaticData", resourceCulture);
            }
        }
        
        public static string Statistics {
            get {
                return ResourceManager.GetString("Statistics", resourceCulture);
            }
        }
        
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        public static string Steepening_Flattening {
            get {
                return ResourceManager.GetString("Steepening_Flattening", resourceCulture);
            }
        }
        
        public static string Step {
            get {
                return ResourceManager.GetString("Step", resourceCulture);
            }
        }
        
        public static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        public static string StopRecordingAPICode {
            get {
                return ResourceManager.GetString("StopRecordingAPICode", resourceCulture);
            }
        }
        
        public static string StopRecordingMacro {
            get {
                return ResourceManager.GetString("StopRecordingMacro", resourceCulture);
            }
        }
        
        public static string StoreNettingSets {
            get {
                return ResourceManager.GetString("StoreNettingSets", resourceCulture);
            }
        }
        
        public static string Strangles_and_Collars {
            get {
                return ResourceManager.GetString("Strangles_and_Collars", resourceCulture);
            }
        }
        
        public static string Stress_Scenarios {
            get {
                return ResourceManager.GetString("Stress_Scenarios", resourceCulture);
            }
        }
        
        public static string Stress_Scenarios_on_Payments {
            get {
                return ResourceManager.GetString("Stress_Scenarios_on_Payments", resourceCulture);
            }
        }
        
        public static string Stress_Scenarios_on_Price_Greeks {
            get {
                return ResourceManager.GetString("Stress_Scenarios_on_Price_Greeks", resourceCulture);
            }
        }
        
        public static string Strike {
            get {
                return ResourceManager.GetString("Strike", resourceCulture);
            }
        }
        
        public static string StrikeAndAmortRate {
            get {
                return ResourceManager.GetString("StrikeAndAmortRate", resourceCulture);
            }
        }
        
        public static string StrikeAsDeltaPercent {
            get {
                return ResourceManager.GetString("StrikeAsDeltaPercent", resourceCulture);
            }
        }
        
        public static string StrikeAtm {
            get {
                return ResourceManager.GetString("StrikeAtm", resourceCulture);
            }
        }
        
        public static string StrikeCall {
            get {
                return ResourceManager.GetString("StrikeCall", resourceCulture);
            }
        }
        
        public static string StrikeFixingDate {
            get {
                return ResourceManager.GetString("StrikeFixingDate", resourceCulture);
            }
        }
        
        public static string StrikeInterpolation {
            get {
                return ResourceManager.GetString("StrikeInterpolation", resourceCulture);
            }
        }
        
        public static string StrikeList {
            get {
                return ResourceManager.GetString("StrikeList", resourceCulture);
            }
        }
        
        public static string StrikePut {
            get {
                return ResourceManager.GetString("StrikePut", resourceCulture);
            }
        }
        
        public static string Strikes {
            get {
                return ResourceManager.GetString("Strikes", resourceCulture);
            }
        }
        
        public static string StrikeType {
            get {
                return ResourceManager.GetString("StrikeType", resourceCulture);
            }
        }
        
        public static string Stub {
            get {
                return ResourceManager.GetString("Stub", resourceCulture);
            }
        }
        
        public static string SubGrid {
            get {
                return ResourceManager.GetString("SubGrid", resourceCulture);
            }
        }
        
        public static string subordinated {
            get {
                return ResourceManager.GetString("subordinated", resourceCulture);
            }
        }
    }
}
