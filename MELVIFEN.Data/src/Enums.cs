/*
 * Defines the shared enumerations for file types, fixings, number display formats, futures,
 * equities, deal types and grid column properties. Many members carry a System.ComponentModel
 * Description string, and several types are marked HasDescription, which puts display text or a
 * format string beside the member name. Four types are serialized through
 * EnumToStringJsonConverter. eDealType members also carry an eDealType attribute whose Parent
 * links the deal types into a tree and which can give an asset class and a complexity. Members
 * without explicit values are numbered from 0 in declaration order, so inserting or reordering
 * members changes the integers of those after them.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace MELVIFEN
{
    public enum eDiscreteContinuous
    {
        Discrete,
        Continuous
    }

    /// <summary>
    /// Each Description pairs a label with the extension in brackets, for example "Csv Files
    /// (.csv)" for CSV. The extension appears only in this text, not in the member name's case.
    /// </summary>
    [HasDescription]
    public enum eFileExtension
    {
        [Description("C# Files (.cs)")]
        CS,
        [Description("Csv Files (.csv)")]
        CSV,
        [Description("Assembly Files (.dll)")]
        DLL,
        [Description("Gz Files (.gz)")]
        GZ,
        [Description("Log Files (.log)")]
        LOG,
        [Description("Python Files (.py)")]
        PY,
        [Description("Sql Files (.sql)")]
        SQL,
        [Description("Text Files (.txt)")]
        TXT,
        [Description("Excel Files (.xls)")]
        XLS,
        [Description("Excel Files (.xlsm)")]
        XLSM,
        [Description("Excel Files (.xlsx)")]
        XLSX,
        [Description("Xml Files (.xml)")]
        XML,
        [Description("Zip Files (.zip)")]
        ZIP,
        /// <summary>
        /// Any file: its extension is ".*".
        /// </summary>
        [Description("All Files (.*)")]
        ALL,
        /// <summary>
        /// The lowercase prefix is part of the identifier, and the description's extension
        /// ".dev_internal" is spelled the same way.
        /// </summary>
        [Description("Internal Files (.dev_internal)")]
        dev_INTERNAL
    }

    public enum eFileExtensionDetail
    {
        Extension,
        Detailed,
        Filter,
        Action
    }

    /// <summary>
    /// The Description text differs from the member name for most members. ADV carries "TT_ADV",
    /// and AVG carries "Average".
    /// </summary>
    [HasDescription]
    public enum eFixing
    {
        [Description("TT_ADV")] ADV,
        [Description("TT_ARR")] ARR,
        [Description("Average")] AVG,
        [Description("TT_CMP")] CMP,
        [Description("TT_CMPSPR")] CMP_Straight,
        [Description("TT_CMP_Flat")] CMP_Flat,
        [Description("TT_TAG")] TAG,
        [Description("TT_CDI")] CDI,
        /// <summary>
        /// Average is a separate member with its own integer value and no Description. The text
        /// "Average" is also the Description of AVG.
        /// </summary>
        Average
    }

    /// <summary>
    /// Each Description holds a format string for the member's kind of value, and several members
    /// share one string. The type has no HasDescription attribute, unlike eFixing, although every
    /// member has a Description. The strings starting with N, F, P, p and G are standard .NET
    /// numeric format specifiers; the bp and pip strings are not.
    /// </summary>
    public enum eFormat
    {
        /// <summary>
        /// None and Integer both show whole numbers with group separators. For example, N0 formats
        /// 1234.6 as "1,235".
        /// </summary>
        [Description("N0")] None,
        [Description("N0")] Integer,
        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot start with a digit. N8
        /// shows eight decimals.
        /// </summary>
        [Description("N8")] _32nds,
        /// <summary>
        /// p4 multiplies by 100 and adds a percent sign with four decimals. With the invariant
        /// culture, 0.0125 becomes "1.2500 %".
        /// </summary>
        [Description("p4")] Rate,
        /// <summary>
        /// bp2 is not a standard .NET specifier, so it has its meaning only for code that reads it.
        /// </summary>
        [Description("bp2")] Spread,
        [Description("p6")] RateDetailed,
        [Description("bp4")] SpreadDetailed,
        [Description("p2")] LogVol,
        [Description("p3")] LogVolDetailed,
        [Description("bp1")] NormalVol,
        [Description("bp2")] NormalVolDetailed,
        [Description("p1")] SabrParam,
        [Description("p2")] SabrShift,
        [Description("bp1")] OptionPremium,
        [Description("bp2")] OptionPremiumDetailed,
        [Description("N3")] EquityOptionPremium,
        [Description("N3")] BondPrice,
        /// <summary>
        /// Two decimals are always shown and up to six more appear only when non-zero, with no
        /// group separator. So 101.5 gives "101.50" and 99.123456789 gives "99.12345679".
        /// </summary>
        [Description("###0.00######")] BondPriceDetailed,
        [Description("N3")] InflationIndex,
        [Description("N4")] SpotDetailed,
        [Description("N2")] Spot,
        [Description("N2")] Maturity,
        [Description("N3")] PV01,
        [Description("N1")] Stdev,
        [Description("p2")] Correlation,
        [Description("p2")] SpreadCorrelation,
        [Description("p2")] BaseCorrelation,
        [Description("p2")] Probability,
        [Description("p2")] RelativeStrike,
        [Description("p3")] RelativeStrikeDetailed,
        [Description("p2")] Recovery,
        [Description("p2")] RecoveryRatio,
        [Description("p2")] CDSCoupon,
        [Description("p3")] CDSProxyFactor,
        [Description("p1")] ConfidenceLevel,
        [Description("N0")] Amount,
        [Description("N2")] AmountWithCents,
        [Description("N3")] Multiplier,
        [Description("N2")] SmoothingCoef,
        [Description("N2")] EventWeight,
        [Description("p2")] MultiplicativeBump,
        [Description("p1")] SensiPercent,
        [Description("p2")] SensiPercentDetailed,
        [Description("N4")] FutureAdjAdditive,
        [Description("p4")] FutureAdjMult,
        /// <summary>
        /// Group separators, at least one decimal and at most five. So 1234.5 gives "1,234.5" and
        /// 1.08456789 gives "1.08457".
        /// </summary>
        [Description("###,##0.0####")] FXSpot,
        /// <summary>
        /// FullPrecision, G and Auto1 all map to the same "G" string.
        /// </summary>
        [Description("G")] FullPrecision,
        // Common explicit formats
        [Description("p0")] p0,
        [Description("p1")] p1,
        [Description("p2")] p2,
        [Description("p3")] p3,
        [Description("p4")] p4,
        [Description("p5")] p5,
        [Description("p6")] p6,
        [Description("bp0")] bp0,
        [Description("bp1")] bp1,
        [Description("bp2")] bp2,
        [Description("bp3")] bp3,
        [Description("bp5")] bp5,
        [Description("N0")] N0,
        [Description("N1")] N1,
        [Description("N2")] N2,
        [Description("N3")] N3,
        [Description("N4")] N4,
        [Description("N5")] N5,
        [Description("N6")] N6,
        [Description("N7")] N7,
        [Description("N8")] N8,
        [Description("N9")] N9,
        [Description("N10")] N10,
        [Description("N11")] N11,
        [Description("N12")] N12,
        [Description("N13")] N13,
        [Description("N14")] N14,
        [Description("N15")] N15,
        /// <summary>
        /// The pip0 to pip8 strings are not standard .NET specifiers either.
        /// </summary>
        [Description("pip0")] pip0,
        [Description("pip1")] pip1,
        [Description("pip2")] pip2,
        [Description("pip3")] pip3,
        [Description("pip4")] pip4,
        [Description("pip5")] pip5,
        [Description("pip6")] pip6,
        [Description("pip7")] pip7,
        [Description("pip8")] pip8,
        [Description("G")] G,
        /// <summary>Amounts such as initial margins, in whole units with group separators.</summary>
        [Description("N0")] Years4_0,
        /// <summary>
        /// F0 omits group separators where N0 adds them, so 1234567 gives "1234567" here and
        /// "1,234,567" with N0.
        /// </summary>
        [Description("F0")] F0,
        [Description("F1")] f1,
        /// <summary>
        /// Upper-case P0 and lower-case p0 are both the percent specifier, but they are two
        /// separate members with different integer values.
        /// </summary>
        [Description("P0")] P0,
        /// <summary>Any size of value, in its shortest round-trip form ("G").</summary>
        [Description("G")] Auto1,
        [Description("bp1")] Bps,
        [Description("F2")] F2,
        /// <summary>
        /// The member is named D6, but its Description is "N6", so the value is formatted as a
        /// number with six decimals and group separators.
        /// </summary>
        [Description("N6")] D6,
        [Description("N0")] Number_0_0,
        [Description("N6")] Number_6_6_En,
        /// <summary>
        /// Text maps to "G", which leaves numbers in general form.
        /// </summary>
        [Description("G")] Text,
        /// <summary>Cash amounts, with cents.</summary>
        [Description("N2")] Cash,
        /// <summary>A price of a commodity future: four decimals.</summary>
        [Description("N4")] Price,
        /// <summary>A number as it is quoted: four decimals.</summary>
        [Description("N4")] Number,
        /// <summary>
        /// The trailing comma after F4 is allowed by C# and adds no member.
        /// </summary>
        [Description("F4")] F4,
    }

    public enum eFXSwapBuySell
    {
        BuyAndSell,
        SellAndBuy
    }

    /// <summary>
    /// Names that differ only in case, such as FLOW and Flow, LEG and Leg, SWAPTION and Swaption,
    /// or TRANCHE and Tranche, are distinct members because C# identifiers are case-sensitive. Only
    /// the three leg members carry a Description.
    /// </summary>
    [HasDescription]
    public enum eFamily
    {
        FLOW,
        LEG,
        [Description("TT_ND_LEG")] ND_LEG,
        [Description("TT_EQ_LEG")] EQ_LEG,
        [Description("TT_CR_LEG")] CR_LEG,
        SWAPTION,
        FWD_SWAPTION,
        CDS,
        CDS_TRANCHE,
        CDS_BASKET,
        CDS_OPTION,
        PRODUCT_LEG,
        PREMIUM_LEG,
        SPREAD_LEG,
        Payment,
        INTERNAL_CDS_PROTECTION,
        CDS_PROTECTION,
        INTERNAL_CDS_INDEX_PROTECTION,
        CDS_INDEX_PROTECTION,
        BOND_OPTION,
        UNDERLYING,
        Autocallable,
        CDO,
        CDX,
        CSO,
        Cashflow,
        Commodity,
        CommodityOption,
        Credit,
        CreditIndex,
        CreditTranche,
        Digital,
        Equity,
        FX,
        Flex,
        Flow,
        Future,
        Inflation,
        Leg,
        LegAlt,
        LegOption,
        Leveraged,
        Liquidity,
        QuantoFXIR,
        QuantoIR,
        Swap,
        Swaption,
        TRANCHE,
        Tranche,
        XCCS,
        Xccy,
        INT,
        CMDTYFwd
    }

    public enum eForwardFuture
    {
        Forward,
        Future
    }

    /// <summary>
    /// The explicit values 1 to 12 equal DateTime.Month, so (eFullMonth)date.Month gives the month
    /// directly. default(eFullMonth) is 0, which is not a member.
    /// </summary>
    public enum eFullMonth
    {
        January = 1,
        February = 2,
        March = 3,
        April = 4,
        May = 5,
        June = 6,
        July = 7,
        August = 8,
        September = 9,
        October = 10,
        November = 11,
        December = 12
    }

    /// <summary>
    /// The single letters are the usual futures month codes. Setting F to 1 makes the rest count on
    /// implicitly, so G is 2, H is 3 and Z is 12, matching eFullMonth. May's Description is "May_",
    /// not "May".
    /// </summary>
    [HasDescription]
    public enum eFutureMonth
    {
        [Description("January")] F = 1,
        [Description("February")] G,
        [Description("March")] H,
        [Description("April")] J,
        [Description("May_")] K,
        [Description("June")] M,
        [Description("July")] N,
        [Description("August")] Q,
        [Description("September")] U,
        [Description("October")] V,
        [Description("November")] X,
        [Description("December")] Z
    }


    /// <summary>
    /// DAY, WE, BOW and BOM carry spelled-out Descriptions, and the seasonal members carry "TT_"
    /// text. Month, Quarter, none, Daily, P0 and OTC_Daily have none.
    /// </summary>
    [HasDescription]
    public enum eFuturePeriod
    {
        [Description("Weekday")] DAY,
        [Description("Weekend")] WE,
        [Description("BalanceOfWeek")] BOW,
        [Description("BalanceOfMonth")] BOM,
        Month,
        Quarter,
        [Description("TT_Winter")] Winter,
        [Description("TT_Summer")] Summer,
        [Description("TT_Cal")] Cal,
        none,
        Daily,
        P0,
        OTC_Daily
    }

    /// <summary>
    /// JSON reading and writing of this type goes through EnumToStringJsonConverter rather than the
    /// serializer's default handling of enums. eEquityFutureType, eEquityType and eDealType use the
    /// same converter.
    /// </summary>
    [JsonConverter(typeof(EnumToStringJsonConverter<eFutureType>))]
    public enum eFutureType
    {
        Standard,
        TradeAtSettlement,
        TradeAtMarker,
        LastDayDelivery,
        BasisTradeAtIndexClose,
        TradeAtCashOpen,
        BalanceOfMonth
    }

    public enum eFxVolATMConvention
    {
        ZeroDelta,
        TrueForward
    }

    [JsonConverter(typeof(EnumToStringJsonConverter<eEquityFutureType>))]
    public enum eEquityFutureType
    {
        Equity,
        Dividend,
        Volatility,
        Index
    }

    /// <summary>
    /// Only ADR, ETC, ETF, ETN and REIT carry a Description.
    /// </summary>
    [HasDescription]
    [JsonConverter(typeof(EnumToStringJsonConverter<eEquityType>))]
    public enum eEquityType
    {
        Stock,
        Index,
        [Description("TT_ADR")] ADR,
        [Description("TT_ETC")] ETC,
        [Description("TT_ETF")] ETF,
        [Description("TT_ETN")] ETN,
        MoneyMarketFund,
        MutualFund,
        PreferredStock,
        PrivateFund,
        [Description("TT_REIT")] REIT
    }

    /// <summary>
    /// The eDealType attribute's Parent makes the members a tree. For example, Swap leads to
    /// Multi_Leg, which leads to Generic, which leads to Script, which has no Parent. AssetClass
    /// and Complexity are set per member where given. Any member without the attribute, or with the
    /// attribute but no Parent, has no parent here.
    /// </summary>
    [HasDescription]
    [JsonConverter(typeof(EnumToStringJsonConverter<eDealType>))]
    public enum eDealType
    {
        /// <summary>
        /// None is 0, so default(eDealType) is None.
        /// </summary>
        None,
        /// <summary>
        /// Script is the root of the main chain: Generic and ScriptBasedTemplate hang directly
        /// under it, and Multi_Leg hangs under Generic.
        /// </summary>
        [eDealType(Complexity = eDealComplexity.Exotic)] Script,
        [eDealType(Parent = eDealType.Script, Complexity = eDealComplexity.Exotic)] ScriptBasedTemplate,

        [eDealType(Parent = eDealType.Script)] Generic,

        [eDealType(Parent = eDealType.Generic)] Multi_Leg,
        [Description("TT_Swap")] [eDealType(Parent = eDealType.Multi_Leg)] Swap,
        [Description("TT_BasisSwap")] [eDealType(Parent = eDealType.Multi_Leg)] Basis_Swap,
        /// <summary>
        /// The loans sit under Multi_Leg with the IR asset class and no Complexity set.
        /// </summary>
        [eDealType(Parent = eDealType.Multi_Leg, AssetClass = eAssetClass.IR)] Loan_Fixed,
        [eDealType(Parent = eDealType.Multi_Leg, AssetClass = eAssetClass.IR)] Loan_Float,

        // Benchmark assets
        [Description("TT_Bond")] [eDealType(AssetClass = eAssetClass.IR)] Bond,
        [Description("TT_BondOption")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.IR, Complexity = eDealComplexity.Exotic)] Bond_Option,
        [eDealType(AssetClass = eAssetClass.IR)] Repo,
        [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.IR)] Bond_Lock,
        [eDealType(AssetClass = eAssetClass.IR)] Bond_Future,
        [eDealType(AssetClass = eAssetClass.IR)] Short_Future,
        [eDealType(AssetClass = eAssetClass.IR)] Eris_Swap_Future,
        [eDealType(AssetClass = eAssetClass.IR)] Deliverable_Swap_Future,
        [eDealType(AssetClass = eAssetClass.IR, Complexity = eDealComplexity.Option)] Bond_Future_Option,
        [eDealType(AssetClass = eAssetClass.IR, Complexity = eDealComplexity.Option)] Short_Future_Option,
        [eDealType(AssetClass = eAssetClass.FX)] Fx_Future,
        [eDealType(AssetClass = eAssetClass.FX, Complexity = eDealComplexity.Option)] Fx_Future_Option,

        [Description("TT_AssetOutright")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.FX)] Fx_Outright,
        [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.FX)] Fx_Swap,
        [Description("TT_AssetOption")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.FX, Complexity = eDealComplexity.Option)] Fx_Option,
        [Description("TT_AssetPerformanceOption")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.FX, Complexity = eDealComplexity.Option)] Fx_Performance_Option,
        [Description("TT_AssetVarianceSwap")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.FX, Complexity = eDealComplexity.Option)] Fx_Variance_Swap,
        [Description("TT_AssetFVA")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.FX, Complexity = eDealComplexity.Exotic)] Fx_FVA,
        [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.FX, Complexity = eDealComplexity.Exotic)] Fx_Correlation_Swap,
        [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.FX, Complexity = eDealComplexity.Exotic)] Fx_BestOf,
        [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.IR)] ZC_Inflation_Swap,
        [eDealType(Parent = eDealType.Multi_Leg, AssetClass = eAssetClass.IR)] Cross_Currency_Swap,
        [eDealType(Parent = eDealType.Multi_Leg, AssetClass = eAssetClass.IR)] Non_Deliverable_Swap,
        [eDealType(Parent = eDealType.Multi_Leg, AssetClass = eAssetClass.IR)] Non_Deliverable_Xccy_Swap,
        [Description("TT_Swaption")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.IR, Complexity = eDealComplexity.Option)] Swaption,
        [Description("TT_CapFloor")] [eDealType(Parent = eDealType.Multi_Leg, AssetClass = eAssetClass.IR, Complexity = eDealComplexity.Option)] CapFloor,
        [Description("TT_ForwardSwaption")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.IR, Complexity = eDealComplexity.Exotic)] Forward_Swaption,
        [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.IR, Complexity = eDealComplexity.Option)] SingleLookSpreadOption,
        [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.IR)] FRA,

        [Description("TT_CDSDeal")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.CR)] CDS,
        /// <summary>
        /// CDS_Index hangs under CDS, which hangs under Generic, so it inherits nothing
        /// automatically but is reachable two levels below Generic.
        /// </summary>
        [eDealType(Parent = eDealType.CDS, AssetClass = eAssetClass.CR)] CDS_Index,
        [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.CR, Complexity = eDealComplexity.Option)] Single_Tranche,
        /// <summary>
        /// CDS_Index_Tranche hangs under Single_Tranche, which hangs under Generic.
        /// </summary>
        [eDealType(Parent = eDealType.Single_Tranche, AssetClass = eAssetClass.CR, Complexity = eDealComplexity.Option)] CDS_Index_Tranche,
        [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.CR, Complexity = eDealComplexity.Option)] Default_Swaption,
        [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.CR, Complexity = eDealComplexity.Option)] Default_Basket,
        [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.CR)] Recovery_Swap,

        [eDealType(Parent = eDealType.Script, Complexity = eDealComplexity.Exotic)] Callable,
        [eDealType(Parent = eDealType.Script, Complexity = eDealComplexity.Exotic)] AutoCallable,
        /// <summary>
        /// The four asset-specific autocallables hang under AutoCallable, which hangs under Script.
        /// They differ only in AssetClass: FX, EQ, CO or CC.
        /// </summary>
        [eDealType(Parent = eDealType.AutoCallable, AssetClass = eAssetClass.FX, Complexity = eDealComplexity.Exotic)] Fx_AutoCallable,
        [eDealType(Parent = eDealType.AutoCallable, AssetClass = eAssetClass.EQ, Complexity = eDealComplexity.Exotic)] Equity_AutoCallable,
        [eDealType(Parent = eDealType.AutoCallable, AssetClass = eAssetClass.CO, Complexity = eDealComplexity.Exotic)] Commodity_AutoCallable,
        [eDealType(Parent = eDealType.AutoCallable, AssetClass = eAssetClass.CC, Complexity = eDealComplexity.Exotic)] Crypto_AutoCallable,
        [eDealType(Parent = eDealType.Script, Complexity = eDealComplexity.Exotic)] Phoenix,

        [eDealType(AssetClass = eAssetClass.CO, Complexity = eDealComplexity.Exotic)] Commodity_Swing,
        [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.FX, Complexity = eDealComplexity.Exotic)] Fx_Window_Forward,

        // Cash
        Cash_Account,

        // Equity assets
        [eDealType(AssetClass = eAssetClass.EQ)] Equity_Future,
        [eDealType(AssetClass = eAssetClass.EQ, Complexity = eDealComplexity.Option)] Equity_Future_Option,
        /// <summary>
        /// Parent refers to Equity_Option, which is declared further down. C# allows this because
        /// enum members are constants, so declaration order does not matter for the reference.
        /// </summary>
        [eDealType(Parent = eDealType.Equity_Option, AssetClass = eAssetClass.EQ, Complexity = eDealComplexity.Option)] Equity_Listed_Option,
        [eDealType(AssetClass = eAssetClass.EQ)] Dividend_Future,
        [eDealType(AssetClass = eAssetClass.EQ, Complexity = eDealComplexity.Option)] Equity_Volatility_Future,
        [eDealType(AssetClass = eAssetClass.EQ, Complexity = eDealComplexity.Option)] Equity_Volatility_Future_Option,
        // Equity Composite assets
        [Description("TT_AssetOutright")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.EQ)] Equity_Outright,
        [Description("TT_AssetOption")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.EQ, Complexity = eDealComplexity.Option)] Equity_Option,
        [Description("TT_AssetPerformanceOption")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.EQ, Complexity = eDealComplexity.Option)] Equity_Performance_Option,
        [Description("TT_EquityVarianceSwap")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.EQ, Complexity = eDealComplexity.Option)] Equity_Variance_Swap,
        [Description("TT_AssetFVA")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.EQ, Complexity = eDealComplexity.Exotic)] Equity_FVA,
        [Description("TT_AssetBestOf")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.EQ, Complexity = eDealComplexity.Exotic)] Equity_BestOf,
        [eDealType(Parent = eDealType.Multi_Leg, AssetClass = eAssetClass.EQ)] Equity_Swap,
        // Hybrid instruments
        [eDealType(AssetClass = eAssetClass.EQ, Complexity = eDealComplexity.Exotic)] Convertible_Bond,

        // Commodity single asset instruments
        [eDealType(AssetClass = eAssetClass.CO)] Commodity_Future,
        [eDealType(AssetClass = eAssetClass.CO, Complexity = eDealComplexity.Option)] Commodity_Future_Option,
        // Commodity Composite assets
        [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.CO), Description("TT_AssetOutright")] Commodity_Outright,
        [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.CO)] Commodity_Swap,
        /// <summary>
        /// Commodity_Swaption has no Parent, unlike the other composite commodity deals, which hang
        /// under Generic.
        /// </summary>
        [eDealType(AssetClass = eAssetClass.CO, Complexity = eDealComplexity.Option)] Commodity_Swaption,
        [Description("TT_AssetOption")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.CO, Complexity = eDealComplexity.Option)] Commodity_Option,
        [Description("TT_AssetPerformanceOption")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.CO, Complexity = eDealComplexity.Option)] Commodity_Performance_Option,
        [Description("TT_AssetVarianceSwap")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.CO, Complexity = eDealComplexity.Option)] Commodity_Variance_Swap,
        [Description("TT_AssetFVA")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.CO, Complexity = eDealComplexity.Exotic)] Commodity_FVA,

        // Crypto assets
        [eDealType(AssetClass = eAssetClass.CC)] Crypto_Future,
        [eDealType(AssetClass = eAssetClass.CC, Complexity = eDealComplexity.Option)] Crypto_Future_Option,
        // Crypto Composite assets
        [Description("TT_AssetOutright")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.CC)] Crypto_Outright,
        [Description("TT_AssetOption")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.CC, Complexity = eDealComplexity.Option)] Crypto_Option,
        [Description("TT_AssetPerformanceOption")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.CC, Complexity = eDealComplexity.Option)] Crypto_Performance_Option,
        [Description("TT_AssetVarianceSwap")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.CC, Complexity = eDealComplexity.Option)] Crypto_Variance_Swap,
        [Description("TT_AssetFVA")] [eDealType(Parent = eDealType.Generic, AssetClass = eAssetClass.CC, Complexity = eDealComplexity.Exotic)] Crypto_FVA,
        /// <summary>
        /// From Free_Format to the end, the members have no attributes, so none of them has a
        /// Parent, asset class, complexity or Description.
        /// </summary>
        Free_Format,
        Swap_Forward_Cross_Currency,
        Swap_Fx_Cross_Currency,
        Swap_Cross_Currency,
        Partial_Early_Termination,
        CDO_Tranche,
        CDO_Tranche_Callable,
        Snowball,
        Snowball_Callable,
        Memory_Snowball,
        Memory_Snowball_Callable,
        Loan_Equity_Swap,
        Equity_OTM_Loan,
        CDSIndexNetting,
        FX_OPTION_BARRIER,
        UpfrontPayment,
        OneTouchCallSpread,
        OutPerfCallSpread,
        VarianceCallSpread,
        VarianceCallSpreadReverseSplit,
        OneTouchPutSpread,
        OutPerfPutSpread,
        VariancePutSpread,
        VariancePutSpreadReverseSplit,
        OneTouchCash,
        Collateral
    }

    /// <summary>
    /// Keys and All are 0 and 1, so default(eEntityProperties) is Keys.
    /// </summary>
    public enum eEntityProperties
    {
        Keys,
        All
    }

    /// <summary>
    /// The members are numbered 0 to 10 in order. Inserting one before the end changes the integers
    /// of the members that follow it.
    /// </summary>
    public enum eExtendedProperty
    {
        CanUserSort,
        Format,
        IsEditable,
        IsFixed,
        Measure,
        MinWidth,
        ToolTip,
        Width,
        IsReadOnly,
        AllowEdit,
        DefaultExcelFormat
    }
}
