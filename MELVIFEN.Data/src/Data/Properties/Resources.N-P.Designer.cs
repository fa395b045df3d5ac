namespace MELVIFEN.Data.Properties;

/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
public partial class Resources
{
    public static string NbCredits
    {
        get
        {
            return ResourceManager.GetString("NbCredits", resourceCulture);
        }
    }

    public static string NbDays
    {
        get
        {
            return ResourceManager.GetString("NbDays", resourceCulture);
        }
    }

    public static string NbDifferences
    {
        get
        {
            return ResourceManager.GetString("NbDifferences", resourceCulture);
        }
    }

    public static string NbExercises
    {
        get
        {
            return ResourceManager.GetString("NbExercises", resourceCulture);
        }
    }

    public static string NbFactors
    {
        get
        {
            return ResourceManager.GetString("NbFactors", resourceCulture);
        }
    }

    public static string NbHours
    {
        get
        {
            return ResourceManager.GetString("NbHours", resourceCulture);
        }
    }

    public static string NbPaths
    {
        get
        {
            return ResourceManager.GetString("NbPaths", resourceCulture);
        }
    }

    public static string NbPaths_Pricing
    {
        get
        {
            return ResourceManager.GetString("NbPaths_Pricing", resourceCulture);
        }
    }

    public static string NbPaths_XVA
    {
        get
        {
            return ResourceManager.GetString("NbPaths_XVA", resourceCulture);
        }
    }

    public static string NbSimulations
    {
        get
        {
            return ResourceManager.GetString("NbSimulations", resourceCulture);
        }
    }

    public static string NbStdev
    {
        get
        {
            return ResourceManager.GetString("NbStdev", resourceCulture);
        }
    }

    public static string NbSteps
    {
        get
        {
            return ResourceManager.GetString("NbSteps", resourceCulture);
        }
    }

    public static string NbStructuralDifferences
    {
        get
        {
            return ResourceManager.GetString("NbStructuralDifferences", resourceCulture);
        }
    }

    public static string NbSwaps
    {
        get
        {
            return ResourceManager.GetString("NbSwaps", resourceCulture);
        }
    }

    public static string NbYears
    {
        get
        {
            return ResourceManager.GetString("NbYears", resourceCulture);
        }
    }

    public static string NDF_Curve
    {
        get
        {
            return ResourceManager.GetString("NDF_Curve", resourceCulture);
        }
    }

    public static string NDFs
    {
        get
        {
            return ResourceManager.GetString("NDFs", resourceCulture);
        }
    }

    public static string NDXCCY_Curve
    {
        get
        {
            return ResourceManager.GetString("NDXCCY_Curve", resourceCulture);
        }
    }

    public static string NearLeg
    {
        get
        {
            return ResourceManager.GetString("NearLeg", resourceCulture);
        }
    }

    public static string NetDividend
    {
        get
        {
            return ResourceManager.GetString("NetDividend", resourceCulture);
        }
    }

    public static string NetInitialMargin
    {
        get
        {
            return ResourceManager.GetString("NetInitialMargin", resourceCulture);
        }
    }

    public static string NettingCost
    {
        get
        {
            return ResourceManager.GetString("NettingCost", resourceCulture);
        }
    }

    public static string NettingSetSize
    {
        get
        {
            return ResourceManager.GetString("NettingSetSize", resourceCulture);
        }
    }

    public static string NettingSetsWithDispute
    {
        get
        {
            return ResourceManager.GetString("NettingSetsWithDispute", resourceCulture);
        }
    }

    public static string New
    {
        get
        {
            return ResourceManager.GetString("New", resourceCulture);
        }
    }

    public static string New_formula
    {
        get
        {
            return ResourceManager.GetString("New_formula", resourceCulture);
        }
    }

    public static string NewAgreement
    {
        get
        {
            return ResourceManager.GetString("NewAgreement", resourceCulture);
        }
    }

    public static string NewAnalysis
    {
        get
        {
            return ResourceManager.GetString("NewAnalysis", resourceCulture);
        }
    }

    public static string NewBond
    {
        get
        {
            return ResourceManager.GetString("NewBond", resourceCulture);
        }
    }

    public static string NewCounterparty
    {
        get
        {
            return ResourceManager.GetString("NewCounterparty", resourceCulture);
        }
    }

    public static string NewCSA
    {
        get
        {
            return ResourceManager.GetString("NewCSA", resourceCulture);
        }
    }

    public static string NewCurrency
    {
        get
        {
            return ResourceManager.GetString("NewCurrency", resourceCulture);
        }
    }

    public static string NewDeal
    {
        get
        {
            return ResourceManager.GetString("NewDeal", resourceCulture);
        }
    }

    public static string NewDealsSince
    {
        get
        {
            return ResourceManager.GetString("NewDealsSince", resourceCulture);
        }
    }

    public static string NewDiscount
    {
        get
        {
            return ResourceManager.GetString("NewDiscount", resourceCulture);
        }
    }

    public static string NewFile
    {
        get
        {
            return ResourceManager.GetString("NewFile", resourceCulture);
        }
    }

    public static string NewIndex
    {
        get
        {
            return ResourceManager.GetString("NewIndex", resourceCulture);
        }
    }

    public static string NewLine
    {
        get
        {
            return ResourceManager.GetString("NewLine", resourceCulture);
        }
    }

    public static string NewName
    {
        get
        {
            return ResourceManager.GetString("NewName", resourceCulture);
        }
    }

    public static string NewPassword
    {
        get
        {
            return ResourceManager.GetString("NewPassword", resourceCulture);
        }
    }

    public static string NewSet
    {
        get
        {
            return ResourceManager.GetString("NewSet", resourceCulture);
        }
    }

    public static string NewTenors
    {
        get
        {
            return ResourceManager.GetString("NewTenors", resourceCulture);
        }
    }

    public static string NewValue
    {
        get
        {
            return ResourceManager.GetString("NewValue", resourceCulture);
        }
    }

    public static string NewVersionAvailable
    {
        get
        {
            return ResourceManager.GetString("NewVersionAvailable", resourceCulture);
        }
    }

    public static string Next_Coupon_Date
    {
        get
        {
            return ResourceManager.GetString("Next_Coupon_Date", resourceCulture);
        }
    }

    public static string Next_Run
    {
        get
        {
            return ResourceManager.GetString("Next_Run", resourceCulture);
        }
    }

    public static string NextJob
    {
        get
        {
            return ResourceManager.GetString("NextJob", resourceCulture);
        }
    }

    public static string NO
    {
        get
        {
            return ResourceManager.GetString("NO", resourceCulture);
        }
    }

    public static string no_adjustment
    {
        get
        {
            return ResourceManager.GetString("no_adjustment", resourceCulture);
        }
    }

    public static string No_instruments_selected
    {
        get
        {
            return ResourceManager.GetString("No_instruments_selected", resourceCulture);
        }
    }

    public static string no_issue_detected
    {
        get
        {
            return ResourceManager.GetString("no_issue_detected", resourceCulture);
        }
    }

    public static string NoDataProvider
    {
        get
        {
            return ResourceManager.GetString("NoDataProvider", resourceCulture);
        }
    }

    public static string NoDealChangeDetected
    {
        get
        {
            return ResourceManager.GetString("NoDealChangeDetected", resourceCulture);
        }
    }

    public static string Nominal
    {
        get
        {
            return ResourceManager.GetString("Nominal", resourceCulture);
        }
    }

    public static string Nominal_per_lot
    {
        get
        {
            return ResourceManager.GetString("Nominal_per_lot", resourceCulture);
        }
    }

    public static string NominalCleanPrice
    {
        get
        {
            return ResourceManager.GetString("NominalCleanPrice", resourceCulture);
        }
    }

    public static string NominalConvexity
    {
        get
        {
            return ResourceManager.GetString("NominalConvexity", resourceCulture);
        }
    }

    public static string NominalDirtyPrice
    {
        get
        {
            return ResourceManager.GetString("NominalDirtyPrice", resourceCulture);
        }
    }

    public static string NominalDuration
    {
        get
        {
            return ResourceManager.GetString("NominalDuration", resourceCulture);
        }
    }

    public static string NominalDV01
    {
        get
        {
            return ResourceManager.GetString("NominalDV01", resourceCulture);
        }
    }

    public static string NominalPerLot
    {
        get
        {
            return ResourceManager.GetString("NominalPerLot", resourceCulture);
        }
    }

    public static string NominalYield
    {
        get
        {
            return ResourceManager.GetString("NominalYield", resourceCulture);
        }
    }

    public static string Non_Deliverable_Forward___FX_Forward_Rate_expressed_in_Interest_Rate_Differential
    {
        get
        {
            return ResourceManager.GetString("Non_Deliverable_Forward_:_FX_Forward_Rate_expressed_in_Interest_Rate_Differential" +
                    "", resourceCulture);
        }
    }

    public static string Non_Deliverable_Swap
    {
        get
        {
            return ResourceManager.GetString("Non_Deliverable_Swap", resourceCulture);
        }
    }

    public static string Non_Deliverable_Xccy_Swap
    {
        get
        {
            return ResourceManager.GetString("Non_Deliverable_Xccy_Swap", resourceCulture);
        }
    }

    public static string None
    {
        get
        {
            return ResourceManager.GetString("None", resourceCulture);
        }
    }

    public static string Nonee
    {
        get
        {
            return ResourceManager.GetString("Nonee", resourceCulture);
        }
    }

    public static string Normal_Vol
    {
        get
        {
            return ResourceManager.GetString("Normal_Vol", resourceCulture);
        }
    }

    public static string Not_connected
    {
        get
        {
            return ResourceManager.GetString("Not_connected", resourceCulture);
        }
    }

    public static string NoteworthyStrikes
    {
        get
        {
            return ResourceManager.GetString("NoteworthyStrikes", resourceCulture);
        }
    }

    public static string NotifyMissingFixings
    {
        get
        {
            return ResourceManager.GetString("NotifyMissingFixings", resourceCulture);
        }
    }

    public static string NotImpacted
    {
        get
        {
            return ResourceManager.GetString("NotImpacted", resourceCulture);
        }
    }

    public static string Notional
    {
        get
        {
            return ResourceManager.GetString("Notional", resourceCulture);
        }
    }

    public static string Notional_CCY
    {
        get
        {
            return ResourceManager.GetString("Notional_CCY", resourceCulture);
        }
    }

    public static string Notional_Exchange
    {
        get
        {
            return ResourceManager.GetString("Notional_Exchange", resourceCulture);
        }
    }

    public static string Notional_Fixing_Calendar
    {
        get
        {
            return ResourceManager.GetString("Notional_Fixing_Calendar", resourceCulture);
        }
    }

    public static string Notional_Fixing_Gap
    {
        get
        {
            return ResourceManager.GetString("Notional_Fixing_Gap", resourceCulture);
        }
    }

    public static string NotionalCcy
    {
        get
        {
            return ResourceManager.GetString("NotionalCcy", resourceCulture);
        }
    }

    public static string NotionalEquivalent
    {
        get
        {
            return ResourceManager.GetString("NotionalEquivalent", resourceCulture);
        }
    }

    public static string NotionalsSource
    {
        get
        {
            return ResourceManager.GetString("NotionalsSource", resourceCulture);
        }
    }

    public static string NotionalType
    {
        get
        {
            return ResourceManager.GetString("NotionalType", resourceCulture);
        }
    }

    public static string NotRun
    {
        get
        {
            return ResourceManager.GetString("NotRun", resourceCulture);
        }
    }

    public static string NOV
    {
        get
        {
            return ResourceManager.GetString("NOV", resourceCulture);
        }
    }

    public static string November
    {
        get
        {
            return ResourceManager.GetString("November", resourceCulture);
        }
    }

    public static string Number
    {
        get
        {
            return ResourceManager.GetString("Number", resourceCulture);
        }
    }

    public static string NumberCulture
    {
        get
        {
            return ResourceManager.GetString("NumberCulture", resourceCulture);
        }
    }

    public static string Numeraire
    {
        get
        {
            return ResourceManager.GetString("Numeraire", resourceCulture);
        }
    }

    public static string NumeraireCurrency
    {
        get
        {
            return ResourceManager.GetString("NumeraireCurrency", resourceCulture);
        }
    }

    public static string NumericalMethod
    {
        get
        {
            return ResourceManager.GetString("NumericalMethod", resourceCulture);
        }
    }

    public static string Obligor
    {
        get
        {
            return ResourceManager.GetString("Obligor", resourceCulture);
        }
    }

    public static string OCT
    {
        get
        {
            return ResourceManager.GetString("OCT", resourceCulture);
        }
    }

    public static string October
    {
        get
        {
            return ResourceManager.GetString("October", resourceCulture);
        }
    }

    public static string Of_Selected_Legs
    {
        get
        {
            return ResourceManager.GetString("Of_Selected_Legs", resourceCulture);
        }
    }

    public static string OffsetType
    {
        get
        {
            return ResourceManager.GetString("OffsetType", resourceCulture);
        }
    }

    public static string OK
    {
        get
        {
            return ResourceManager.GetString("OK", resourceCulture);
        }
    }

    public static string Old_formula
    {
        get
        {
            return ResourceManager.GetString("Old_formula", resourceCulture);
        }
    }

    public static string OldTenors
    {
        get
        {
            return ResourceManager.GetString("OldTenors", resourceCulture);
        }
    }

    public static string One_time_only
    {
        get
        {
            return ResourceManager.GetString("One_time_only", resourceCulture);
        }
    }

    public static string OnlineHelp
    {
        get
        {
            return ResourceManager.GetString("OnlineHelp", resourceCulture);
        }
    }

    public static string OnlyNew
    {
        get
        {
            return ResourceManager.GetString("OnlyNew", resourceCulture);
        }
    }

    public static string OnlySpecificProperties
    {
        get
        {
            return ResourceManager.GetString("OnlySpecificProperties", resourceCulture);
        }
    }

    public static string OnlyThisView
    {
        get
        {
            return ResourceManager.GetString("OnlyThisView", resourceCulture);
        }
    }

    public static string OnMissingFeeds
    {
        get
        {
            return ResourceManager.GetString("OnMissingFeeds", resourceCulture);
        }
    }

    public static string OnPivot
    {
        get
        {
            return ResourceManager.GetString("OnPivot", resourceCulture);
        }
    }

    public static string OnShortest
    {
        get
        {
            return ResourceManager.GetString("OnShortest", resourceCulture);
        }
    }

    public static string Open
    {
        get
        {
            return ResourceManager.GetString("Open", resourceCulture);
        }
    }

    public static string Open_
    {
        get
        {
            return ResourceManager.GetString("Open_", resourceCulture);
        }
    }

    public static string Open_a_Deal_Filter
    {
        get
        {
            return ResourceManager.GetString("Open_a_Deal_Filter", resourceCulture);
        }
    }

    public static string Open_a_File
    {
        get
        {
            return ResourceManager.GetString("Open_a_File", resourceCulture);
        }
    }

    public static string Open_as
    {
        get
        {
            return ResourceManager.GetString("Open_as", resourceCulture);
        }
    }

    public static string Open_FpML
    {
        get
        {
            return ResourceManager.GetString("Open_FpML", resourceCulture);
        }
    }

    public static string Open_Portfolio
    {
        get
        {
            return ResourceManager.GetString("Open_Portfolio", resourceCulture);
        }
    }

    public static string Open_Portfolio_Definition
    {
        get
        {
            return ResourceManager.GetString("Open_Portfolio_Definition", resourceCulture);
        }
    }

    public static string Open_Portfolio_Server_Side
    {
        get
        {
            return ResourceManager.GetString("Open_Portfolio_Server_Side", resourceCulture);
        }
    }

    public static string Open_Selected_Deals
    {
        get
        {
            return ResourceManager.GetString("Open_Selected_Deals", resourceCulture);
        }
    }

    public static string Open_selected_version
    {
        get
        {
            return ResourceManager.GetString("Open_selected_version", resourceCulture);
        }
    }

    public static string Open_underlying_as_new_deal
    {
        get
        {
            return ResourceManager.GetString("Open_underlying_as_new_deal", resourceCulture);
        }
    }

    public static string Open_Window_at_the_end
    {
        get
        {
            return ResourceManager.GetString("Open_Window_at_the_end", resourceCulture);
        }
    }

    public static string Open_XML
    {
        get
        {
            return ResourceManager.GetString("Open_XML", resourceCulture);
        }
    }

    public static string OpenAsDeals
    {
        get
        {
            return ResourceManager.GetString("OpenAsDeals", resourceCulture);
        }
    }

    public static string OpenAsRiskReport
    {
        get
        {
            return ResourceManager.GetString("OpenAsRiskReport", resourceCulture);
        }
    }

    public static string OpenDeals
    {
        get
        {
            return ResourceManager.GetString("OpenDeals", resourceCulture);
        }
    }

    public static string OpenExistingPortfolioView
    {
        get
        {
            return ResourceManager.GetString("OpenExistingPortfolioView", resourceCulture);
        }
    }

    public static string OpenFileExternally
    {
        get
        {
            return ResourceManager.GetString("OpenFileExternally", resourceCulture);
        }
    }

    public static string OpenInBrowser
    {
        get
        {
            return ResourceManager.GetString("OpenInBrowser", resourceCulture);
        }
    }

    public static string Opening
    {
        get
        {
            return ResourceManager.GetString("Opening", resourceCulture);
        }
    }

    public static string OpenMarketData
    {
        get
        {
            return ResourceManager.GetString("OpenMarketData", resourceCulture);
        }
    }

    public static string OpenMarketDataAnalysis
    {
        get
        {
            return ResourceManager.GetString("OpenMarketDataAnalysis", resourceCulture);
        }
    }

    public static string OpenRelatedEntities
    {
        get
        {
            return ResourceManager.GetString("OpenRelatedEntities", resourceCulture);
        }
    }

    public static string OpenRelatedEntity
    {
        get
        {
            return ResourceManager.GetString("OpenRelatedEntity", resourceCulture);
        }
    }

    public static string OpenRiskExplainedView
    {
        get
        {
            return ResourceManager.GetString("OpenRiskExplainedView", resourceCulture);
        }
    }

    public static string OpenSelectedVersion
    {
        get
        {
            return ResourceManager.GetString("OpenSelectedVersion", resourceCulture);
        }
    }

    public static string OpenSolver
    {
        get
        {
            return ResourceManager.GetString("OpenSolver", resourceCulture);
        }
    }

    public static string Operation_Details
    {
        get
        {
            return ResourceManager.GetString("Operation_Details", resourceCulture);
        }
    }

    public static string Optimisation
    {
        get
        {
            return ResourceManager.GetString("Optimisation", resourceCulture);
        }
    }

    public static string Optimisations
    {
        get
        {
            return ResourceManager.GetString("Optimisations", resourceCulture);
        }
    }

    public static string OptimiseInitialMargin
    {
        get
        {
            return ResourceManager.GetString("OptimiseInitialMargin", resourceCulture);
        }
    }

    public static string OptimiseXVA
    {
        get
        {
            return ResourceManager.GetString("OptimiseXVA", resourceCulture);
        }
    }

    public static string OptimizeCalculations
    {
        get
        {
            return ResourceManager.GetString("OptimizeCalculations", resourceCulture);
        }
    }

    public static string Option
    {
        get
        {
            return ResourceManager.GetString("Option", resourceCulture);
        }
    }

    public static string Option_exercise_date
    {
        get
        {
            return ResourceManager.GetString("Option_exercise_date", resourceCulture);
        }
    }

    public static string Option_Expiry_Date
    {
        get
        {
            return ResourceManager.GetString("Option_Expiry_Date", resourceCulture);
        }
    }

    public static string Option_Style
    {
        get
        {
            return ResourceManager.GetString("Option_Style", resourceCulture);
        }
    }

    public static string OptionalBreakClauses
    {
        get
        {
            return ResourceManager.GetString("OptionalBreakClauses", resourceCulture);
        }
    }

    public static string Optionality
    {
        get
        {
            return ResourceManager.GetString("Optionality", resourceCulture);
        }
    }

    public static string OptionExpiries
    {
        get
        {
            return ResourceManager.GetString("OptionExpiries", resourceCulture);
        }
    }

    public static string OptionExpiry
    {
        get
        {
            return ResourceManager.GetString("OptionExpiry", resourceCulture);
        }
    }

    public static string OptionExpiryDate
    {
        get
        {
            return ResourceManager.GetString("OptionExpiryDate", resourceCulture);
        }
    }

    public static string OptionExpiryGap
    {
        get
        {
            return ResourceManager.GetString("OptionExpiryGap", resourceCulture);
        }
    }

    public static string OptionPremium
    {
        get
        {
            return ResourceManager.GetString("OptionPremium", resourceCulture);
        }
    }

    public static string Options
    {
        get
        {
            return ResourceManager.GetString("Options", resourceCulture);
        }
    }

    public static string OptionStyle
    {
        get
        {
            return ResourceManager.GetString("OptionStyle", resourceCulture);
        }
    }

    public static string OptionUnderlying
    {
        get
        {
            return ResourceManager.GetString("OptionUnderlying", resourceCulture);
        }
    }

    public static string Orchestrade
    {
        get
        {
            return ResourceManager.GetString("Orchestrade", resourceCulture);
        }
    }

    public static string Order
    {
        get
        {
            return ResourceManager.GetString("Order", resourceCulture);
        }
    }

    public static string OrderComparedToScenarios
    {
        get
        {
            return ResourceManager.GetString("OrderComparedToScenarios", resourceCulture);
        }
    }

    public static string ORE_Name
    {
        get
        {
            return ResourceManager.GetString("ORE_Name", resourceCulture);
        }
    }

    public static string Other
    {
        get
        {
            return ResourceManager.GetString("Other", resourceCulture);
        }
    }

    public static string OtherLegUnderlying
    {
        get
        {
            return ResourceManager.GetString("OtherLegUnderlying", resourceCulture);
        }
    }

    public static string OutOfDate
    {
        get
        {
            return ResourceManager.GetString("OutOfDate", resourceCulture);
        }
    }

    public static string Output
    {
        get
        {
            return ResourceManager.GetString("Output", resourceCulture);
        }
    }

    public static string Outputs
    {
        get
        {
            return ResourceManager.GetString("Outputs", resourceCulture);
        }
    }

    public static string Outstanding_distribution_typology
    {
        get
        {
            return ResourceManager.GetString("Outstanding_distribution_typology", resourceCulture);
        }
    }

    public static string OverlappingScenarios
    {
        get
        {
            return ResourceManager.GetString("OverlappingScenarios", resourceCulture);
        }
    }

    public static string Override
    {
        get
        {
            return ResourceManager.GetString("Override", resourceCulture);
        }
    }

    public static string OverrideDiscount
    {
        get
        {
            return ResourceManager.GetString("OverrideDiscount", resourceCulture);
        }
    }

    public static string OverrideFirstFX
    {
        get
        {
            return ResourceManager.GetString("OverrideFirstFX", resourceCulture);
        }
    }

    public static string OverrideInitialMarginModel
    {
        get
        {
            return ResourceManager.GetString("OverrideInitialMarginModel", resourceCulture);
        }
    }

    public static string Overrides
    {
        get
        {
            return ResourceManager.GetString("Overrides", resourceCulture);
        }
    }

    public static string Pair
    {
        get
        {
            return ResourceManager.GetString("Pair", resourceCulture);
        }
    }

    public static string Pair1
    {
        get
        {
            return ResourceManager.GetString("Pair1", resourceCulture);
        }
    }

    public static string Pair2
    {
        get
        {
            return ResourceManager.GetString("Pair2", resourceCulture);
        }
    }

    public static string Pairs
    {
        get
        {
            return ResourceManager.GetString("Pairs", resourceCulture);
        }
    }

    public static string Par_Par_Asset_Swap
    {
        get
        {
            return ResourceManager.GetString("Par_Par_Asset_Swap", resourceCulture);
        }
    }

    public static string Par_Par_Asset_Swap__Floating_Index_
    {
        get
        {
            return ResourceManager.GetString("Par/Par_Asset_Swap,_Floating_Index:", resourceCulture);
        }
    }

    public static string Parallel_Bump
    {
        get
        {
            return ResourceManager.GetString("Parallel_Bump", resourceCulture);
        }
    }

    public static string Parameters
    {
        get
        {
            return ResourceManager.GetString("Parameters", resourceCulture);
        }
    }

    public static string Params
    {
        get
        {
            return ResourceManager.GetString("Params", resourceCulture);
        }
    }

    public static string ParentName
    {
        get
        {
            return ResourceManager.GetString("ParentName", resourceCulture);
        }
    }

    public static string ParPrice
    {
        get
        {
            return ResourceManager.GetString("ParPrice", resourceCulture);
        }
    }

    public static string ParseOnlyMappedCreditCurves
    {
        get
        {
            return ResourceManager.GetString("ParseOnlyMappedCreditCurves", resourceCulture);
        }
    }

    public static string Party
    {
        get
        {
            return ResourceManager.GetString("Party", resourceCulture);
        }
    }

    public static string PartyId
    {
        get
        {
            return ResourceManager.GetString("PartyId", resourceCulture);
        }
    }

    public static string PartyMe
    {
        get
        {
            return ResourceManager.GetString("PartyMe", resourceCulture);
        }
    }

    public static string Password
    {
        get
        {
            return ResourceManager.GetString("Password", resourceCulture);
        }
    }

    public static string Past_Payments
    {
        get
        {
            return ResourceManager.GetString("Past_Payments", resourceCulture);
        }
    }

    public static string Past_Payments_Report
    {
        get
        {
            return ResourceManager.GetString("Past_Payments_Report", resourceCulture);
        }
    }

    public static string PastData
    {
        get
        {
            return ResourceManager.GetString("PastData", resourceCulture);
        }
    }

    public static string Paste
    {
        get
        {
            return ResourceManager.GetString("Paste", resourceCulture);
        }
    }

    public static string PastFlows
    {
        get
        {
            return ResourceManager.GetString("PastFlows", resourceCulture);
        }
    }

    public static string Path
    {
        get
        {
            return ResourceManager.GetString("Path", resourceCulture);
        }
    }

    public static string Pay
    {
        get
        {
            return ResourceManager.GetString("Pay", resourceCulture);
        }
    }

    public static string Pay_CCY
    {
        get
        {
            return ResourceManager.GetString("Pay_CCY", resourceCulture);
        }
    }

    public static string Pay_Date
    {
        get
        {
            return ResourceManager.GetString("Pay_Date", resourceCulture);
        }
    }

    public static string Pay_Off
    {
        get
        {
            return ResourceManager.GetString("Pay_Off", resourceCulture);
        }
    }

    public static string Pay_Receive
    {
        get
        {
            return ResourceManager.GetString("Pay_Receive", resourceCulture);
        }
    }

    public static string PayCcy
    {
        get
        {
            return ResourceManager.GetString("PayCcy", resourceCulture);
        }
    }

    public static string PayDate
    {
        get
        {
            return ResourceManager.GetString("PayDate", resourceCulture);
        }
    }

    public static string Payer
    {
        get
        {
            return ResourceManager.GetString("Payer", resourceCulture);
        }
    }

    public static string Payers_and_Receivers
    {
        get
        {
            return ResourceManager.GetString("Payers_and_Receivers", resourceCulture);
        }
    }

    public static string Payment
    {
        get
        {
            return ResourceManager.GetString("Payment", resourceCulture);
        }
    }

    public static string Payment_Calendar
    {
        get
        {
            return ResourceManager.GetString("Payment_Calendar", resourceCulture);
        }
    }

    public static string Payment_Ccy
    {
        get
        {
            return ResourceManager.GetString("Payment_Ccy", resourceCulture);
        }
    }

    public static string Payment_Currency
    {
        get
        {
            return ResourceManager.GetString("Payment_Currency", resourceCulture);
        }
    }

    public static string Payment_Date
    {
        get
        {
            return ResourceManager.GetString("Payment_Date", resourceCulture);
        }
    }

    public static string Payment_Gap
    {
        get
        {
            return ResourceManager.GetString("Payment_Gap", resourceCulture);
        }
    }

    public static string PaymentDate
    {
        get
        {
            return ResourceManager.GetString("PaymentDate", resourceCulture);
        }
    }

    public static string PaymentGap
    {
        get
        {
            return ResourceManager.GetString("PaymentGap", resourceCulture);
        }
    }

    public static string Payoff
    {
        get
        {
            return ResourceManager.GetString("Payoff", resourceCulture);
        }
    }

    public static string PCAProjection
    {
        get
        {
            return ResourceManager.GetString("PCAProjection", resourceCulture);
        }
    }

    public static string PDE
    {
        get
        {
            return ResourceManager.GetString("PDE", resourceCulture);
        }
    }

    public static string PerBucket
    {
        get
        {
            return ResourceManager.GetString("PerBucket", resourceCulture);
        }
    }

    public static string Percentage
    {
        get
        {
            return ResourceManager.GetString("Percentage", resourceCulture);
        }
    }

    public static string Perimeter
    {
        get
        {
            return ResourceManager.GetString("Perimeter", resourceCulture);
        }
    }

    public static string Period
    {
        get
        {
            return ResourceManager.GetString("Period", resourceCulture);
        }
    }

    public static string Periodicity
    {
        get
        {
            return ResourceManager.GetString("Periodicity", resourceCulture);
        }
    }

    public static string Perpetual
    {
        get
        {
            return ResourceManager.GetString("Perpetual", resourceCulture);
        }
    }

    public static string PerTable
    {
        get
        {
            return ResourceManager.GetString("PerTable", resourceCulture);
        }
    }

    public static string PFE
    {
        get
        {
            return ResourceManager.GetString("PFE", resourceCulture);
        }
    }

    public static string Phoenix
    {
        get
        {
            return ResourceManager.GetString("Phoenix", resourceCulture);
        }
    }

    public static string PI_Implied_Rate
    {
        get
        {
            return ResourceManager.GetString("PI_Implied_Rate", resourceCulture);
        }
    }

    public static string Pillars
    {
        get
        {
            return ResourceManager.GetString("Pillars", resourceCulture);
        }
    }

    public static string PipValue
    {
        get
        {
            return ResourceManager.GetString("PipValue", resourceCulture);
        }
    }

    public static string PivotCcy
    {
        get
        {
            return ResourceManager.GetString("PivotCcy", resourceCulture);
        }
    }

    public static string PivotTable
    {
        get
        {
            return ResourceManager.GetString("PivotTable", resourceCulture);
        }
    }

    public static string PnL
    {
        get
        {
            return ResourceManager.GetString("PnL", resourceCulture);
        }
    }

    public static string PnL_Explained_by_risks
    {
        get
        {
            return ResourceManager.GetString("PnL_Explained_by_risks", resourceCulture);
        }
    }

    public static string PnL_Realized
    {
        get
        {
            return ResourceManager.GetString("PnL_Realized", resourceCulture);
        }
    }

    public static string PnL_Reconciliation
    {
        get
        {
            return ResourceManager.GetString("PnL_Reconciliation", resourceCulture);
        }
    }

    public static string PnLAttribution
    {
        get
        {
            return ResourceManager.GetString("PnLAttribution", resourceCulture);
        }
    }

    public static string PnLGranularity
    {
        get
        {
            return ResourceManager.GetString("PnLGranularity", resourceCulture);
        }
    }

    public static string PnLWithoutHedge
    {
        get
        {
            return ResourceManager.GetString("PnLWithoutHedge", resourceCulture);
        }
    }

    public static string PointSeries
    {
        get
        {
            return ResourceManager.GetString("PointSeries", resourceCulture);
        }
    }

    public static string Portfolio
    {
        get
        {
            return ResourceManager.GetString("Portfolio", resourceCulture);
        }
    }

    public static string Portfolio_Definition
    {
        get
        {
            return ResourceManager.GetString("Portfolio_Definition", resourceCulture);
        }
    }

    public static string Portfolio1
    {
        get
        {
            return ResourceManager.GetString("Portfolio1", resourceCulture);
        }
    }

    public static string Portfolio2
    {
        get
        {
            return ResourceManager.GetString("Portfolio2", resourceCulture);
        }
    }

    public static string PortfolioContent
    {
        get
        {
            return ResourceManager.GetString("PortfolioContent", resourceCulture);
        }
    }

    public static string PortfolioDefinitionChanged
    {
        get
        {
            return ResourceManager.GetString("PortfolioDefinitionChanged", resourceCulture);
        }
    }

    public static string PortfolioReconciliation
    {
        get
        {
            return ResourceManager.GetString("PortfolioReconciliation", resourceCulture);
        }
    }

    public static string PortfolioReplication
    {
        get
        {
            return ResourceManager.GetString("PortfolioReplication", resourceCulture);
        }
    }

    public static string PortfolioTools
    {
        get
        {
            return ResourceManager.GetString("PortfolioTools", resourceCulture);
        }
    }

    public static string PortfolioView
    {
        get
        {
            return ResourceManager.GetString("PortfolioView", resourceCulture);
        }
    }

    public static string preceding
    {
        get
        {
            return ResourceManager.GetString("preceding", resourceCulture);
        }
    }

    public static string PreferRFRCurves
    {
        get
        {
            return ResourceManager.GetString("PreferRFRCurves", resourceCulture);
        }
    }

    public static string Premium
    {
        get
        {
            return ResourceManager.GetString("Premium", resourceCulture);
        }
    }

    public static string Premium_Error
    {
        get
        {
            return ResourceManager.GetString("Premium_Error", resourceCulture);
        }
    }

    public static string PremiumCcy
    {
        get
        {
            return ResourceManager.GetString("PremiumCcy", resourceCulture);
        }
    }

    public static string PremiumCurrency
    {
        get
        {
            return ResourceManager.GetString("PremiumCurrency", resourceCulture);
        }
    }

    public static string PremiumIncluded
    {
        get
        {
            return ResourceManager.GetString("PremiumIncluded", resourceCulture);
        }
    }

    public static string PremiumIncludedIRDelta
    {
        get
        {
            return ResourceManager.GetString("PremiumIncludedIRDelta", resourceCulture);
        }
    }

    public static string PremiumLeg
    {
        get
        {
            return ResourceManager.GetString("PremiumLeg", resourceCulture);
        }
    }

    public static string PremiumType
    {
        get
        {
            return ResourceManager.GetString("PremiumType", resourceCulture);
        }
    }

    public static string Presentation
    {
        get
        {
            return ResourceManager.GetString("Presentation", resourceCulture);
        }
    }

    public static string PresentValue
    {
        get
        {
            return ResourceManager.GetString("PresentValue", resourceCulture);
        }
    }

    public static string Price
    {
        get
        {
            return ResourceManager.GetString("Price", resourceCulture);
        }
    }

    public static string price_
    {
        get
        {
            return ResourceManager.GetString("price_", resourceCulture);
        }
    }
}
