/*
 * Declares the enumerations the program shares for market data kinds, product classes, pricing
 * results, scenarios, schedules, market conventions and message-box choices; none of them holds
 * logic. Several are marked so that System.Text.Json reads and writes them through
 * EnumToStringJsonConverter, and several carry DescriptionAttribute texts or custom Format and
 * Scope attributes, which leave the numeric values unchanged and are visible only through
 * reflection. Most members take implicit values counted from zero in declaration order, so a
 * member's position is its number and default(T) is whichever member comes first. eMonth,
 * ePartialComparison and eNotionalExchange set their values explicitly instead.
 */
using System;
using System.ComponentModel;

namespace MELVIFEN
{
    /// <summary>
    /// Values run by position from None = 0 to Equity = 38, and the four documented members after
    /// it take 39 to 42, so IndexDetail is 42. Inserting a member anywhere earlier would renumber
    /// every later one. The attribute routes System.Text.Json serialization of this type through
    /// EnumToStringJsonConverter&lt;eMarketDataType&gt; instead of the library's default numeric
    /// form.
    /// </summary>
    [System.Text.Json.Serialization.JsonConverter(typeof(EnumToStringJsonConverter<eMarketDataType>))]
    public enum eMarketDataType
    {
        /// <summary>
        /// None is 0, so default(eMarketDataType), or a field of this type that was never assigned,
        /// reads as None.
        /// </summary>
        None,
        Base_Correlation,
        Bond,
        Bond_Future_Vol,
        Capital,
        Correlation,
        Commodity_Curve,
        CO_Volatility,
        Crypto_Curve,
        CC_Volatility,
        CPI_Volatility,
        CR_Volatility,
        Credit_Curve,
        EQ_Dividends,
        EQ_Spot,
        EQ_Volatility,
        Future,
        FX_Spot,
        FX_Volatility,
        Inflation,
        IR_Volatility,
        ISDA_Yield_Curve,
        Livret_Volatility,
        Market_Structure,
        Model_Correlation,
        Pricing_Params,
        Seasonality,
        SO_Correlation,
        Yield_Curve,
        YOY_Volatility,
        Yield_Curve_Group,
        Yield_Curve_SOR_Group,
        MultiLevelProjection,
        EQ_MartingaleVolatility,
        EQ_BasketVolatility,
        FX_BasketVolatility,
        CompositeAsset_Volatility,
        Calendar,
        Equity,
        /// <summary>
        /// A commodity curve as contributed at the close: its futures' and swaps' prices by tenor.
        /// </summary>
        CommodityCurveOvernightContribution,
        /// <summary>
        /// A volatility surface of no particular asset class, shown as a matrix.
        /// </summary>
        VolSurface,
        /// <summary>
        /// A matrix of values named by the user (a matrix named "Yield Curves" holds yield curves).
        /// </summary>
        Matrix,
        /// <summary>
        /// A rate index's own quotes (its fixings), as a repository trade or a curve may quote them.
        /// </summary>
        IndexDetail
    }

    /// <summary>
    /// Values run OK = 0 to YesNo = 3 by position. WPF's MessageBoxButton numbers YesNoCancel as 3
    /// and YesNo as 4, so translating to it must go member by member rather than by casting the
    /// number.
    /// </summary>
    public enum eMessageBoxButton
    {
        OK,
        OKCancel,
        YesNoCancel,
        YesNo,
    }

    /// <summary>
    /// Each member here gets its own value, 0 to 8, by position. In WPF's MessageBoxImage, Hand,
    /// Stop and Error share one value, Exclamation and Warning share another, and Asterisk and
    /// Information a third. A numeric cast between the two types therefore lands on different
    /// icons, and a switch or lookup by name is needed.
    /// </summary>
    public enum eMessageBoxImage
    {
        //
        // Summary:
        //     No icon.
        None,
        //
        // Summary:
        //     System.Windows.MessageBoxImage.Hand icon.
        Hand,
        //
        // Summary:
        //     System.Windows.MessageBoxImage.Stop icon.
        Stop,
        //
        // Summary:
        //     System.Windows.MessageBoxImage.Error icon.
        Error,
        //
        // Summary:
        //     System.Windows.MessageBoxImage.Question icon.
        Question,
        //
        // Summary:
        //     System.Windows.MessageBoxImage.Exclamation icon.
        Exclamation,
        //
        // Summary:
        //     System.Windows.MessageBoxImage.Warning icon.
        Warning,
        //
        // Summary:
        //     System.Windows.MessageBoxImage.Asterisk icon.
        Asterisk,
        //
        // Summary:
        //     System.Windows.MessageBoxImage.Information icon.
        Information
    }

    /// <summary>
    /// None, OK and Cancel take 0, 1 and 2, as in WPF's MessageBoxResult, but Yes and No take 3 and
    /// 4 here where WPF uses 6 and 7. Converting a WPF result by casting would therefore not reach
    /// Yes or No.
    /// </summary>
    public enum eMessageBoxResult
    {
        //
        // Summary:
        //     The message box returns no result.
        None,
        OK,
        Cancel,
        //
        // Summary:
        //     The message box returns a Yes value.
        Yes,
        //
        // Summary:
        //     The message box returns a No value.
        No
    }

    /// <summary>
    /// The explicit values 1 to 12 match DateTime.Month, so (eMonth)date.Month gives the month
    /// directly; a date in March yields 3, which is MAR. default(eMonth) is 0, which names no
    /// member, so Enum.IsDefined returns false for an unset value.
    /// </summary>
    [System.Text.Json.Serialization.JsonConverter(typeof(EnumToStringJsonConverter<eMonth>))]
    public enum eMonth
    {
        JAN = 1,
        FEB = 2,
        MAR = 3,
        APR = 4,
        MAY = 5,
        JUN = 6,
        JUL = 7,
        AUG = 8,
        SEP = 9,
        OCT = 10,
        NOV = 11,
        DEC = 12
    }

    /// <summary>
    /// Nominal is 0 and so is the default. RealSeasonallyAdjusted is a third, separate value, 2.
    /// </summary>
    public enum eNominalReal
    {
        Nominal,
        Real,
        RealSeasonallyAdjusted
    }

    /// <summary>
    /// As a Flags enum its values combine bitwise. Both = 3 equals Initial | Final, so (x &amp;
    /// eNotionalExchange.Final) != 0 is true when x is Final and also when x is Both. None = 0 sets
    /// no bit, so HasFlag(None) returns true for every value, including None itself.
    /// </summary>
    [Flags]
    public enum eNotionalExchange { None = 0, Initial = 1, Final = 2, Both = 3 }

    /// <summary>
    /// default(eNotionalFrequency) is PerBusinessDay, the first member; Term is the last, at 6.
    /// </summary>
    public enum eNotionalFrequency
    {
        PerBusinessDay,
        PerCalculationPeriod,
        PerCalendarDay,
        PerHour,
        PerMonth,
		PerSettlementPeriod,
		Term
	}

    /// <summary>
    /// Old = 0 is the default, New = 1.
    /// </summary>
    public enum eOldNew
    {
        Old,
        New
    }

    /// <summary>
    /// Open = 0 is the default, Close = 1.
    /// </summary>
    public enum eOpenClose
    {
        Open,
        Close
    }

    /// <summary>
    /// A, E and R are distinct values of their own, 3, 4 and 6, beside European = 0 and American =
    /// 2. A switch that covers American or European does not cover them. The attribute sends JSON
    /// serialization through EnumToStringJsonConverter&lt;eOptionStyle&gt;.
    /// </summary>
    [System.Text.Json.Serialization.JsonConverter(typeof(EnumToStringJsonConverter<eOptionStyle>))]
    public enum eOptionStyle
    {
        European,
        Asian,
        American,
        A,
        E,
        Parisian,
        R
    }

    /// <summary>
    /// Call = 0 is the default, Put = 1, and Straddle = 2 is a third value rather than a
    /// combination of the other two.
    /// </summary>
    public enum eOptionType
    {
        Call,
        Put,
        Straddle
    }

    /// <summary>
    /// Outright = 0 is the default, Spread = 1.
    /// </summary>
    public enum eOutrightSpread
    {
        Outright,
        Spread
    }

    /// <summary>
    /// Below, Indeterminate and Above equal -1, 0 and 1, the same values Math.Sign returns.
    /// (ePartialComparison)Math.Sign(a.CompareTo(b)) therefore maps a full comparison onto this
    /// enum; for a = 2 and b = 5 it gives -1, which is Below. Because Indeterminate is 0, it is
    /// also the default.
    /// </summary>
    public enum ePartialComparison
    {
        Below = -1,
        Indeterminate = 0,
        Above = 1
    }

    /// <summary>
    /// None = 0 is the default, so an unset value means neither Partial (1) nor Full (2).
    /// </summary>
    public enum ePartialFull
    {
        None,
        Partial,
        Full
    }

    /// <summary>
    /// Pay = 0 is the default, so an unset direction reads as Pay.
    /// </summary>
    public enum ePayReceive
    {
        Pay,
        Receive
    }

    /// <summary>
    /// Member names are single letters, and each DescriptionAttribute holds the spelled-out unit.
    /// ToString returns the letter, so ePeriod.M gives "M", and only reflection on the field yields
    /// "Month". Every member carries a Description, unlike in eProvider or eRoll.
    /// </summary>
    [HasDescription]
    public enum ePeriod
    {
        [Description("BusinessDay")]
        B, // Business day
        [Description("FXBusinessDay")]
        F, // FX business day
        [Description("CalendarDay")]
        D, // Calendar day
        [Description("Week")]
        W,
        [Description("Month")]
        M,
        [Description("Year")]
        Y,
        [Description("Term")]
        T
    }

    /// <summary>
    /// Members are declared from shortest to longest period, Daily = 0 to Annual = 5, so numeric
    /// order follows length. For example, p &lt; ePeriodicity.Quarterly holds for Daily, Weekly and
    /// Monthly only.
    /// </summary>
    public enum ePeriodicity
    {
        Daily,
        Weekly,
        Monthly,
        Quarterly,
        SemiAnnual,
        Annual
    }

    /// <summary>
    /// Margin = 0 is the default, UpFront = 1.
    /// </summary>
    public enum ePremiumType
    {
        Margin,
        UpFront
    }

    /// <summary>
    /// NominalClean = 0, NominalDirty = 1, RealClean = 2 and RealDirty = 3, so bit 0 separates
    /// clean from dirty and bit 1 separates nominal from real; RealDirty has both bits set. The
    /// enum is not marked Flags, though.
    /// </summary>
    public enum ePriceType
    {
        NominalClean,
        NominalDirty,
        RealClean,
        RealDirty
    }

    /// <summary>
    /// Price = 0 is the default, Volatility = 1.
    /// </summary>
    public enum ePriceVolatility
    { Price, Volatility }

    /// <summary>
    /// Unknown = 0 is the default, and Undefined is a separate value declared last, at 118. Each
    /// class added before Undefined raises its number by one. The attribute sends JSON
    /// serialization through EnumToStringJsonConverter&lt;eProductClass&gt;.
    /// </summary>
    [System.Text.Json.Serialization.JsonConverter(typeof(EnumToStringJsonConverter<eProductClass>))]
    public enum eProductClass
    {
        Unknown,
        Script,
        FX_Spot,
        FX_Forward,
        FX_Swap,
        FX_Option,
        FX_Barrier_Option,
        FX_Spread_Option,
        FX_Variance_Swap,
        FX_Volatility_Swap,
        FX_Gamma_Swap,
        FX_FVA,
        FX_Window_Forward,
        FX_Correlation_Swap,
        FX_BestOf,
        FX_WorstOf,
        NDF,
        NDO,
        Bond,
        Bond_Lock,
        Bond_TRS,
        Floating_Rate_Note,
        Short_Future,
        Bond_Future,
        Eris_Swap_Future,
        Deliverable_Swap_Future,
        Short_Future_Option,
        Bond_Future_Option,
        Bond_Option,
        Repo,
        Cashflow,
        Swap,
        FRA,
        Xccy_Swap,
        Non_Deliverable_Swap,
        Non_Deliverable_Xccy_Swap,
        Fx_Future,
        Fx_Future_Option,
        Fixed_Loan,
        Floating_Loan,
        Basis_Swap,
        Average_Swap,
        Cap_Floor,
        CMS_Swap,
        CMS_Option,
        CMS_Spread_Option,
        Swaption,
        Forward_Swaption,
        Inflation_Bond,
        Inflation_Asset_Swap,
        Inflation_ZC_Swap,
        Inflation_YOY_Swap,
        Inflation_ZC_Option,
        Inflation_YOY_Option,
        Inflation_LPI,
        Inflation_Livret_A,
        CDS,
        CDS_Index,
        Single_Tranche,
        Default_Basket,
        Default_Swaption,
        Recovery_Swap,
        Callable,
        AutoCallable,
        Commodity_AutoCallable,
        Crypto_AutoCallable,
        Equity_AutoCallable,
        Fx_AutoCallable,
        Commodity_Phoenix,
        Crypto_Phoenix,
        Equity_Phoenix,
        Fx_Phoenix,
        Cash_Account,
        Equity_Future,
        Equity_Future_Option,
        Equity_Volatility_Future,
        Equity_Volatility_Future_Option,
        Equity_Spot,
        Equity_Forward,
        Equity_Forward_Cash,
        Equity_Option,
        Equity_Listed_Option,
        Equity_Barrier_Option,
        Equity_Swap,
        Equity_Variance_Swap,
        Equity_Volatility_Swap,
        Equity_Gamma_Swap,
        Equity_FVA,
        Equity_BestOf,
        Equity_WorstOf,
        Commodity_Future,
        Commodity_Future_Option,
        Commodity_Spot,
        Commodity_Forward,
        Commodity_Swap,
        Commodity_Forward_Cash,
        Commodity_Option,
        Commodity_Barrier_Option,
        Commodity_Swaption,
        Commodity_Swing,
        Commodity_Variance_Swap,
        Commodity_Volatility_Swap,
        Commodity_Gamma_Swap,
        Commodity_FVA,
        Dividend_Swap,
        Dividend_Future,
        Convertible_Bond,
        Crypto_Future,
        Crypto_Future_Option,
        Crypto_Spot,
        Crypto_Forward,
        Crypto_Forward_Cash,
        Crypto_Option,
        Crypto_Barrier_Option,
        Crypto_Variance_Swap,
        Crypto_Volatility_Swap,
        Crypto_Gamma_Swap,
        Crypto_FVA,
        Undefined
    }

    /// <summary>
    /// Only Refinitiv and BloombergDL carry a Description, and those texts differ from the names;
    /// reflection on any other member finds no DescriptionAttribute. None is declared last, at 6,
    /// so default(eProvider) is Bloomberg rather than None, and an unassigned field reads as
    /// Bloomberg.
    /// </summary>
    [HasDescription]
    public enum eProvider
    {
        Bloomberg,
        [Description("Reuters")]
        Refinitiv,
        TP_ICAP,
        [Description("Bloomberg Data License")]
        BloombergDL,
        EODHistoricalData,
        Exchange,
		None
	}

    /// <summary>
    /// NA = 0 is the default and is a separate value from North_America = 1. The attribute sends
    /// JSON serialization through EnumToStringJsonConverter&lt;eRegion&gt;.
    /// </summary>
    [System.Text.Json.Serialization.JsonConverter(typeof(EnumToStringJsonConverter<eRegion>))]
    public enum eRegion
    {
        NA,
        North_America,
        Latin_America,
        Europe,
        Middle_East,
        Africa,
        Japan,
        Oceania,
        Asia
    }

    /// <summary>
    /// The five base codes CR, MR, MM, MH and XR take 0 to 4, and their suffixed counterparts
    /// repeat them in the same order at 5 to 9. Each suffixed member therefore equals its base plus
    /// 5; for example, MM = 2 and MM14 = 7. The attribute sends JSON serialization through
    /// EnumToStringJsonConverter&lt;eRestructuring&gt;.
    /// </summary>
    [HasDescription]
    [System.Text.Json.Serialization.JsonConverter(typeof(EnumToStringJsonConverter<eRestructuring>))]
    public enum eRestructuring
    {
        [Description("Old/Full Restructuring")]
        CR,
        [Description("Modified Restructuring")]
        MR,
        [Description("Modified-Modified Restructuring")]
        MM,
        [Description("Multiple Holder Obligation")]
        MH,
        [Description("No Restructuring")]
        XR,
        [Description("Old/Full Restructuring, 2014 Doc")]
        CR14,
        [Description("Modified Restructuring, 2014 Doc")]
        MR14,
        [Description("Modified-Modified Restructuring, 2014 Doc")]
        MM14,
        [Description("Multiple Holder Obligation, 2014 Doc")]
        MH14,
        [Description("No Restructuring, 2014 Doc")]
        XR14
    }

    /// <summary>
    /// Members may carry a Format attribute taking an eFormat value and a Scope attribute taking an
    /// eScope value from below. Members without them, such as Price, Accrued, Theta or IR_Delta,
    /// have no such metadata at all. Price is 0 and so is the default.
    /// </summary>
    public enum eResult
    {
        Price,
        /// <summary>
        /// Underlying, UnitPrice and Price_bpRunning each pair their own eFormat value with
        /// eScope.Deal.
        /// </summary>
        [Format(eFormat.p6), Scope(eScope.Deal)]
        Underlying,
        [Format(eFormat.p2), Scope(eScope.Deal)]
        UnitPrice,
        [Format(eFormat.p3), Scope(eScope.Deal)]
        Price_bpRunning, // Bloomberg: Versus Par
        [Scope(eScope.Deal)]
        Forward_Price,
        Accrued,
        Clean_Price,
        Intrinsic_Value,
        Time_Value,
        Accounting_Value,
        StandardError,
        RefinedPrice,
        /// <summary>
        /// The volatility results below are scoped to Leg, unlike the Deal-scoped prices above.
        /// IR_Volatility alone takes NormalVol; the other asset classes take LogVolDetailed.
        /// </summary>
        [Format(eFormat.NormalVol), Scope(eScope.Leg)]
        IR_Volatility,  // Normal Ordered Volatility Greek
        [Format(eFormat.LogVolDetailed), Scope(eScope.Leg)]
        FX_Volatility, // Shifted Lognormal Ordered Volatility Greek
        [Format(eFormat.LogVolDetailed), Scope(eScope.Leg)]
        EQ_Volatility, // Shifted Lognormal Ordered Volatility Greek
        [Format(eFormat.LogVolDetailed), Scope(eScope.Leg)]
        CO_Volatility, // Shifted Lognormal Ordered Volatility Greek
        [Format(eFormat.LogVolDetailed), Scope(eScope.Leg)]
        CC_Volatility, // Shifted Lognormal Ordered Volatility Greek
        [Format(eFormat.LogVolDetailed), Scope(eScope.Leg)]
        CR_Volatility, // Shifted Lognormal Ordered Volatility Greek

        /// <summary>
        /// SO_Correlation takes its own SpreadCorrelation format, also at Leg scope.
        /// </summary>
        [Format(eFormat.SpreadCorrelation), Scope(eScope.Leg)]
        SO_Correlation, // Correlation Greek

        /// <summary>
        /// Both credit spreads use RateDetailed at Deal scope.
        /// </summary>
        [Format(eFormat.RateDetailed), Scope(eScope.Deal)]
        Credit_Par_Spread,
        [Format(eFormat.RateDetailed), Scope(eScope.Deal)]
        Credit_Quoted_Spread,

        /// <summary>
        /// Delta_Percent has a Format and a Scope, whereas Delta_Amount below has only a Scope, so
        /// reflection finds no Format on it.
        /// </summary>
        [Format(eFormat.p1), Scope(eScope.Deal)]
        Delta_Percent,
        Theta,
        Rolldown,
        [Scope(eScope.Deal)]
        Delta_Amount,
        IR_Delta,
        IR_Gamma,
        IR_Vega,
        IR_Alpha,
        IR_Rho,
        CR_Delta,
        CR_BaseCorrel,
        CR_Gamma,
        CR_Vega,
        FX_Delta,
        FX_Conventional_Delta,
        FX_Gamma,
        FX_Vega,
        FX_RR,
        FX_BF,
        FX_Vanna,
        FX_Volga,
        EQ_Delta,
        EQ_Gamma,
        EQ_Vega,
        EQ_RR,
        EQ_BF,
        EQ_Vanna,
        EQ_Volga,
        EQ_Dividends,
        CO_Delta,
        CO_Gamma,
        CO_Vega,
        CO_RR,
        CO_BF,
        CO_Vanna,
        CO_Volga,
        CC_Delta,
        CC_Gamma,
        CC_Vega,
        CC_RR,
        CC_BF,
        CC_Vanna,
        CC_Volga,
        INF_Delta,
        CPI_Vega,
        CPI_Alpha,
        CPI_Rho,
        YOY_Vega,
        YOY_Alpha,
        YOY_Rho,
        /// <summary>
        /// From InitialMargin through KVA_cva every member carries eScope.Portfolio. KVA and the
        /// members after it carry no Scope attribute.
        /// </summary>
        [Scope(eScope.Portfolio)]
        InitialMargin,  // IM
        [Scope(eScope.Portfolio)]
        Capital,        // Net K
        [Scope(eScope.Portfolio)]
        Price_With_XVA,
        [Scope(eScope.Portfolio)]
        Total_XVA,
        [Scope(eScope.Portfolio)]
        CVA,
        [Scope(eScope.Portfolio)]
        DVA,
        [Scope(eScope.Portfolio)]
        FVA,
        [Scope(eScope.Portfolio)]
        MVA,
        [Scope(eScope.Portfolio)]
        KVA_ccr,
        [Scope(eScope.Portfolio)]
        KVA_cva,
        KVA,
        EPFE,
        FairValue,
        ExpectedPositiveExposure,
        ExpectedNegativeExposure,
        SNAP,
        Present,
        PresentValue,
        OldPresentValue,
        Cash_Ending_Balance,
        Ending,
        Cash_Beginning_Balance,
        Beginning,
        Bop,
        Cash_Flow,
        Cashflow,
        Cash_Remaining_Balance,
        Remaining,
        /// <summary>The underlying level as the deal computes it, titled and formatted by the deal.</summary>
        ComputedUnderlying,
        /// <summary>The currency the results are in.</summary>
        ResCCY,
        /// <summary>The measure the user defines in the price details parameters.</summary>
        UserDefinedMeasure
    }

    /// <summary>
    /// Only the first four members have Descriptions, written as lower-case phrases rather than the
    /// member names; Following is described as "succeeding". None = 0 is the default, and
    /// Unadjusted is a separate value, 12.
    /// </summary>
    [HasDescription]
    public enum eRoll
    {
        [Description("no_adjustment")]
        None,
        [Description("modified following")]
        ModFoll,
        [Description("preceding")]
        Preceding,
        [Description("succeeding")]
        Following,
        ModPrec,
        Nearest,
        FRN,
        Forward,
        MF,
        MULTI,
        P,
        UNA,
        Unadjusted
    }

    public enum eRowColumn
    {
        Row,
        Column
    }

    /// <summary>
    /// Description texts here are not unique. TT_ChangeParam, TT_Flat_Volatility,
    /// TT_UseIRStrikeVolatility and others each label several members, so a description cannot be
    /// mapped back to a single member. Many members, such as InjectRawMarketData or Forward_Bump,
    /// have no Description. Values are positional from Generic = 0 straight across all the
    /// commented groups, which do not affect numbering.
    /// </summary>
    [HasDescription]
    public enum eScenario
    {
        Generic,

        // Base Correl

        [Description("TT_RelativeHistoricalShock")]
        RelativeHistoricalShock,
        [Description("TT_LinearRegressionScenario")]
        LinearRegression,
        [Description("TT_PCAProjection")]
        PCAProjection,
        InjectRawMarketData,

        // Yield Curve

        [Description("TT_ParallelYieldCurve")]
        ParallelYieldCurve,
        [Description("TT_MultiplicativeYieldCurve")]
        MultiplicativeYieldCurve,
        [Description("TT_FlatYieldCurve")]
        FlatYieldCurve,
        [Description("TT_ParallelSpreadCurve")]
        ParallelSpreadCurve,
        [Description("TT_FlatSpreadCurve")]
        FlatSpreadCurve,
        Forward_Bump,
        [Description("TT_Steepening_Flattening")]
        Steepening_Flattening,
        [Description("TT_CurveDeformationScenario")]
        CurveDeformation,
        MultiLevelProjection,
        SolvencyRFRCurve,
        [Description("TT_CentralBankMeetings")]
        CentralBankMeetings,

        // IR Volatility

        [Description("TT_Additive_IR_Vol")]
        Additive_IR_Vol,
        [Description("TT_Multiplicative_IR_Vol")]
        Multiplicative_IR_Vol,
        /// <summary>
        /// Alpha, Rho and IR_Beta are described with Additive keys, although their names omit that
        /// word.
        /// </summary>
        [Description("TT_Additive_Alpha")]
        Alpha,
        [Description("TT_Additive_Rho")]
        Rho,
        [Description("TT_Additive_Beta")]
        IR_Beta,
        [Description("TT_Additive_Beta_Constant_Smile")]
        IR_Beta_Constant_Smile,
        [Description("TT_FlatBeta_Constant_Smile")]
        IR_FlatBeta_Constant_Smile,
        [Description("TT_Additive_Shift_Constant_Smile")]
        IR_Shift_Constant_Smile,
        [Description("TT_FlatShift_Constant_Smile")]
        IR_FlatShift_Constant_Smile,
        [Description("TT_IR_Smile_Model")]
        IR_Smile_Model,
        [Description("TT_IRVolDynamics")]
        IRVolDynamics,
        [Description("TT_ChangeParam")]
        RateType,

        [Description("TT_Flat_Alpha")]
        Flat_Alpha,
        [Description("TT_Flat_Rho")]
        Flat_Rho,
        [Description("TT_Flat_Beta")]
        Flat_Beta,
        [Description("TT_Flat_Shift")]
        Flat_IR_Shift,

        // IR Strikes & SABR

        [Description("TT_UseIRStrikeVolatility")]
        IRStrikeVolatilitySurface,
        /// <summary>
        /// The CPI and YOY strike surfaces share the IR key TT_UseIRStrikeVolatility, and the three
        /// SABR surfaces below share TT_UseIRSABRVolatility.
        /// </summary>
        [Description("TT_UseIRStrikeVolatility")]
        CPIStrikeVolatilitySurface,
        [Description("TT_UseIRStrikeVolatility")]
        YOYStrikeVolatilitySurface,
        [Description("TT_UseIRSABRVolatility")]
        IRSABRVolatilitySurface,
        [Description("TT_UseIRSABRVolatility")]
        CPISABRVolatilitySurface,
        [Description("TT_UseIRSABRVolatility")]
        YOYSABRVolatilitySurface,

        // IR & CR Correl

        [Description("TT_Parallel_SO_Correlation")]
        Parallel_SO_Correlation,

        // Inflation

        [Description("TT_Additive_CPI_Vol")]
        Additive_CPI_Vol,
        [Description("TT_Additive_YOYVol")]
        Additive_YOY_Vol,

        // Credit Volatility

        [Description("TT_Additive_CR_Vol")]
        Additive_CR_Vol,
        [Description("TT_Multiplicative_CR_Vol")]
        Multiplicative_CR_Vol,

        // FX Volatility

        [Description("TT_Multiplicative_FX")]
        FX,
        [Description("TT_Multiplicative_FXPivot")]
        FX_Pivot,
        Change_Pivot_Currency,
        [Description("TT_ChangeParam")]
        FlyConvention,

        [Description("TT_Additive_FX_Vol")]
        Additive_FX_Vol,
        [Description("TT_Multiplicative_FX_Vol")]
        Multiplicative_FX_Vol,
        [Description("TT_ShiftRR")]
        FX_RR,
        [Description("TT_ShiftBF")]
        FX_BF,
        [Description("TT_SkewScenario")]
        FX_Skew,
        [Description("TT_ConvexityScenario")]
        FX_Convexity,

        // Strike / Volatility

        [Description("TT_ChangeParam")]
        TimeInterpolation,
        [Description("TT_ChangeParam")]
        Asset_Smile_Model,
        [Description("TT_Strike_Volatility")]
        RelativeStrike_Volatility,
        [Description("TT_Strike_Volatility")]
        AbsoluteStrike_Volatility,
        [Description("TT_AtTheDeltaVolatility")]
        AtTheDeltaVolatility,
        [Description("TT_RR_BF")]
        RR_BF,
        [Description("TT_ChangeExpiries")]
        Change_Expiries,

        // Stickiness

        [Description("TT_ChangeParam")]
        Stickiness,
        [Description("TT_RebaseStickiness")]
        RebaseStickiness,

        [Description("TT_ChangeParam")]
        ATM_Type,

        [Description("TT_PseudoDelta")]
        IsPseudoDelta,

        [Description("TT_ExtrapolateLongTermVolatilities")]
        ExtrapolateLongTermVolatilities,

        [Description("TT_Flat_IR_Volatility")]
        Flat_IR_Volatility,

        [Description("TT_Flat_Volatility")]
        Flat_FX_Volatility,
        [Description("TT_Flat_Smile")]
        Flat_FX_Smile,

        [Description("TT_Flat_Volatility")]
        Flat_CPI_Volatility,
        [Description("TT_Flat_Volatility")]
        Flat_YOY_Volatility,
        [Description("TT_Flat_Volatility")]
        Flat_CR_Volatility,

        [Description("TT_Flat_SO_Correlation")]
        Flat_SO_Correlation,

        Additive_Livret_A_Vol,

        [Description("TT_ParallelInflationCurve")]
        ParallelInflationCurve,
        [Description("TT_FlatInflationCurve")]
        FlatInflationCurve,
        Liquidity_Spread,
        AdjustBondQuote,
        [Description("TT_ChangeParam")]
        FutureAdjustmentType,
        [Description("TT_ChangeParam")]
        FutureAdjustmentInterpolation,
        RecalculateAdjustments,

        // Credit Curves

        [Description("TT_ParallelCreditCurve")]
        ParallelCreditCurve,
        [Description("TT_MultiplicativeCreditCurve")]
        MultiplicativeCreditCurve,
        [Description("TT_FlatCreditCurve")]
        FlatCreditCurve,
        [Description("TT_FlatParSpreadCreditCurve")]
        FlatParSpreadCreditCurve,
        [Description("TT_ChangeParam")]
        Recovery,
        [Description("TT_ChangeParam")]
        AdditiveRecoveryShift,
        [Description("TT_ChangeParam")]
        Coupon,
        [Description("TT_ChangeParam")]
        WrongWayCorrel,
        [Description("TT_JumpToDefault")]
        JumpToDefault,
        MatchCDSIndex,
        MatchEquityIndex,

        // Commodities

        [Description("TT_ParallelCommodityCurve")]
        ParallelCommodityCurve,

        // Crypto

        [Description("TT_ParallelCryptoCurve")]
        ParallelCryptoCurve,
        [Description("TT_ConvenienceYield")]
        FlatConvenienceYield,
        /// <summary>
        /// FlatConvenienceYield and ParallelConvenienceYield share TT_ConvenienceYield, while this
        /// member takes TT_FlatConvenienceYield.
        /// </summary>
        [Description("TT_FlatConvenienceYield")]
        ExtrapolateWithFlatConvenienceYield,
        [Description("TT_ConvenienceYield")]
        ParallelConvenienceYield,

        // Base Correlation

        [Description("TT_Flat_Base_Correlation")]
        Flat_Base_Correlation,
        Base_Correlation_Shift,
        [Description("TT_ChangeParam")]
        Base_Correlation_Spline,
        [Description("TT_ChangeParam")]
        Bespoke_Mapping,
        [Description("TT_ChangeParam")]
        Loss_Pricing_Method,

        // Equity

        [Description("TT_Vol_sqrt_T_")]
        Vol_sqrt_T,
        [Description("TT_Additive_EQ_Vol")]
        Additive_EQ_Vol,
        [Description("TT_Multiplicative_EQ_Vol")]
        Multiplicative_EQ_Vol,
        [Description("TT_ShiftRR")]
        EQ_RR,
        [Description("TT_ShiftBF")]
        EQ_BF,
        [Description("TT_SkewScenario")]
        EQ_Skew,
        [Description("TT_ConvexityScenario")]
        EQ_Convexity,

        [Description("TT_Flat_Volatility")]
        Flat_EQ_Volatility,
        [Description("TT_Flat_Smile")]
        Flat_EQ_Smile,

        EQ_Spot_FromLastFixing,
        [Description("TT_MultiplicativeAssetShift")]
        Multiplicative_EQ_Shift,
        Multiplicative_Div_Shift,
        Dividend_Shift_Dates,
        Dividend_Shift_AllIn,

        PercentageProportional,
        FlatContinuousDividend,

        // Commodity

        [Description("TT_Additive_CO_Vol")]
        Additive_CO_Vol,
        [Description("TT_Multiplicative_CO_Vol")]
        Multiplicative_CO_Vol,
        [Description("TT_ShiftRR")]
        CO_RR,
        [Description("TT_ShiftBF")]
        CO_BF,
        [Description("TT_SkewScenario")]
        CO_Skew,
        [Description("TT_ConvexityScenario")]
        CO_Convexity,

        [Description("TT_Flat_Volatility")]
        Flat_CO_Volatility,
        [Description("TT_Flat_Smile")]
        Flat_CO_Smile,

        [Description("TT_MultiplicativeAssetShift")]
        Multiplicative_CO_Shift,

        // Cryptos

        [Description("TT_Additive_CC_Vol")]
        Additive_CC_Vol,
        [Description("TT_Multiplicative_CC_Vol")]
        Multiplicative_CC_Vol,
        [Description("TT_ShiftRR")]
        CC_RR,
        [Description("TT_ShiftBF")]
        CC_BF,
        [Description("TT_SkewScenario")]
        CC_Skew,
        [Description("TT_ConvexityScenario")]
        CC_Convexity,

        [Description("TT_Flat_Volatility")]
        Flat_CC_Volatility,
        [Description("TT_Flat_Smile")]
        Flat_CC_Smile,

        [Description("TT_MultiplicativeAssetShift")]
        Multiplicative_CC_Shift,

        [Description("TT_ChangeParam")]
        Bond_Future_Option_Model,
        [Description("TT_ChangeParam")]
        Asset_Exotic_Model,

        [Description("TT_CurveSmoothing")]
        CurveSmoothing,
        [Description("TT_ForwardVolSmoothing")]
        ForwardVolSmoothing,
        [Description("TT_LocalVolSmoothing")]
        LocalVolSmoothing,

        [Description("TT_ChangeParam")]
        Spline,
        [Description("TT_ChangeParam")]
        DiscreteUntil,

        RemoveSeasonality,
        LiquidityThresholds,
        LiquidityFactors,

        /// <summary>
        /// The six parameter sets from FVAParams to MonteCarloParams share TT_RedefineParam.
        /// </summary>
        [Description("TT_RedefineParam")]
        FVAParams,
        [Description("TT_RedefineParam")]
        MVAParams,
        [Description("TT_RedefineParam")]
        KVAParams,
        [Description("TT_RedefineParam")]
        SwingSimulationParams,
        [Description("TT_RedefineParam")]
        HJMModelParams,
        [Description("TT_RedefineParam")]
        MonteCarloParams,
        [Description("TT_CurveSmoothing")]
        CurveSmoothingParam,
        [Description("TT_LocalVolSmoothing")]
        LocalVolSmoothingParam,
        [Description("TT_ForwardVolSmoothingCorrel")]
        IRVolSmoothingCorrelNone
    }

    /// <summary>
    /// STD = 0 is the default. NONE is 10, not 0, so an unset schedule reads as STD rather than
    /// NONE. IMM_3rdFriday, IMM_LastFriday, CO, NONE and Quarterly carry no Description.
    /// </summary>
    [HasDescription]
    public enum eSchedule
    {
        [Description("TT_STD")]
        STD,
        [Description("TT_EOM")]
        EOM,
        [Description("TT_IMM")]
        IMM,
        [Description("TT_IMMAUD")]
        IMMAUD,
        [Description("TT_IMMCAD")]
        IMMCAD,
        [Description("TT_IMMNZD")]
        IMMNZD,
        IMM_3rdFriday,
        IMM_LastFriday,
        [Description("TT_CDS")]
        CDS,
        CO, // Commodities
        NONE,
        Quarterly
    }

    /// <summary>
    /// The eResult attributes above take their Scope arguments from this enum. Values run Flow = 0
    /// to Shared = 8, so Flow is the default and the member named _ is 4.
    /// </summary>
    public enum eScope
    {
        Flow,
        Leg,
        Deal,
        Portfolio,
        _,
        Node,
        Scalar,
        Surface,
        /// <summary>Results shown at every level, the portfolio's included.</summary>
        Shared
    }

    /// <summary>
    /// INSERT = 0 is the default, and AddMarketData is 4.
    /// </summary>
    public enum eScript
    {
        INSERT,
        UPDATE,
        UPSERT,
        DELETE,
        AddMarketData
    }

    /// <summary>
    /// NA = 0 is the default, so an unset sector reads as NA. The attribute sends JSON
    /// serialization through EnumToStringJsonConverter&lt;eSector&gt;.
    /// </summary>
    [System.Text.Json.Serialization.JsonConverter(typeof(EnumToStringJsonConverter<eSector>))]
    public enum eSector
    {
        NA,
        Basic_Materials,
        Consumer_Goods,
        Consumer_Services,
        Energy,
        Financials,
        Government,
        Healthcare,
        Industrials,
        Local_Government,
        Technology,
        Telecommunications,
        Utilities
    }
}
