/*
 * Declares the shared enumerations for sectors, seniority, serialization, settlement, signs,
 * stubs, instrument subtypes and types, trading venues, units, windows, XML file kinds and yield
 * methods. The types hold no logic and are tied together only through attributes: many members
 * carry Description texts, eUnit members carry a Unit attribute naming an eUnitType, and five
 * enums are bound to EnumToStringJsonConverter for JSON. eSectorFlags, eSerializationLevel and
 * eSign combine bit values. Every other enum here numbers its members from zero in declaration
 * order, so inserting a member anywhere but the end shifts the value of each later one.
 */
using MELVIFEN.Data;
using System;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MELVIFEN
{
    /// <summary>
    /// Each sector owns one bit, from NA at 0x1 to Utilities at 0x1000, so a set of sectors is the
    /// bitwise OR of its members; None is zero and matches no sector.
    /// </summary>
    [Serializable]
    [Flags]
    public enum eSectorFlags
    {
        None = 0,

        NA = 0x1,
        Basic_Materials = 0x2,
        Consumer_Goods = 0x4,
        Consumer_Services = 0x8,
        Energy = 0x10,
        Financials = 0x20,
        Government = 0x40,
        Healthcare = 0x80,
        Industrials = 0x100,
        Local_Government = 0x200,
        Technology = 0x400,
        Telecommunications = 0x800,
        Utilities = 0x1000,

        /// <summary>
        /// 0x1fff sets the thirteen low bits, exactly the thirteen sector bits above, so All equals
        /// the OR of NA through Utilities; a sector added at 0x2000 would fall outside All unless
        /// this value grows to 0x3fff.
        /// </summary>
        All = 0x1fff
    }

    /// <summary>
    /// Values run by position from EQ = 0 to SNR = 6. The six members other than SNR reappear in
    /// eSubType with the same descriptions but at other integer values, so a cast between the two
    /// enums would pick unrelated members. SNR has no Description and no eSubType counterpart.
    /// </summary>
    [Serializable]
    [JsonConverter(typeof(EnumToStringJsonConverter<eSeniority>))]
    [HasDescription]
    public enum eSeniority
    {
        [Description("TT_EQSeniority")]
        EQ,
        [Description("JuniorSubordinated")]
        SUB,
        [Description("SeniorNonPreferred")]
        SNP,
        [Description("SeniorLossAbsorbingCapacity")]
        SNRLAC,
        [Description("Senior")]
        SEN,
        [Description("Secured")]
        SEC,
        SNR
    }
    /// <summary>
    /// JSON is zero and therefore the default value of an unset field.
    /// </summary>
    [Serializable]
    public enum eSerialization
    {
        JSON,
        XML
    }
    /// <summary>
    /// Always is zero and so the default; the members number by position through ForDisk = 8.
    /// </summary>
    [Serializable]
    public enum eSerializationCondition
    {
        Always,
        Never,
        Manual,
        IfResults,
        IfLayout,
        ExceptPreferences,
        LocalOnly,
        Unequal,
        ForDisk,
    }
    /// <summary>
    /// Levels combine as bits; Defaults is zero and so means that no optional content is included.
    /// Preferences copies a view model's inputs as the user's defaults; UserSpecific adds the user's own
    /// grid layouts, State the state of the views (pivot fields collapsed), Content a container's views.
    /// </summary>
    [Serializable]
    [Flags]
    public enum eSerializationLevel
    {
        /// <summary>
        /// Because Defaults is zero, Enum.HasFlag(Defaults) returns true for every value, so
        /// testing for Defaults has to compare by equality.
        /// </summary>
        Defaults = 0,
        Results = 0x1,
        Layout = 0x2,
        AbsoluteDates = 0x4,
        Preferences = 0x8,
        UserSpecific = 0x10,
        State = 0x20,
        Content = 0x40,
        Normal = 0x80,
        /// <summary>
        /// Full is 0x1 | 0x2 | 0x4 = 0x7, which covers results, layout and absolute dates but none
        /// of the levels from Preferences (0x8) upward.
        /// </summary>
        Full = Results | Layout | AbsoluteDates,
        /// <summary>Every level at once.</summary>
        Complete = Full | Preferences | UserSpecific | State | Content | Normal,
    }
    /// <summary>
    /// Cash is zero and thus the default; Quanto is the only member with a Description.
    /// </summary>
    [Serializable]
    [JsonConverter(typeof(EnumToStringJsonConverter<eSettlement>))]
    [HasDescription]
    public enum eSettlement
    {
        Cash,
        ParYield,
        CollateralizedCashPrice,
        Physical,
        Cleared,
        [Description("TT_Quanto")]
        Quanto,
        CashPrice,
        Cross,
        E,
        IntegerCash,
        NDF,
        None,
        P,
        S,
        SwapCash,
        Collateralized
    }
    /// <summary>
    /// Values follow declaration order from OK = 0 to Success = 4, so Information (3) and Success
    /// (4) compare numerically greater than Error (2).
    /// </summary>
    [Serializable]
    public enum eSeverity
    {
        OK,
        Warning,
        Error,
        Information,
        Success
    }
    /// <summary>
    /// No member is zero, so default(eSign) is an unnamed value that matches none of the flags.
    /// Null, Positive and Negative are single bits, and the remaining members are unions of them.
    /// </summary>
    [Serializable]
    [Flags]
    public enum eSign
    {
        Null = 0x1,
        Positive = 0x2,
        Negative = 0x4,
        /// <summary>
        /// 0x3 is Null | Positive and 0x5 is Null | Negative; All = 0x7 covers all three bits.
        /// </summary>
        PositiveOrNull = 0x3,
        NegativeOrNull = 0x5,
        All = 0x7,
    }
    [Serializable]
    public enum eSimpleAdvanced
    {
        Simple,
        Advanced,
    }
    [Serializable]
    public enum eSmallLarge
    {
        Small,
        Large
    }
    /// <summary>
    /// Opening is zero and therefore the default.
    /// </summary>
    [Serializable]
    public enum eSpecifiedPrice
    {
        Opening,
        Highest,
        Lowest,
        Closure,
        Settlement,
        VWAP,
    }
    [Serializable]

    public enum eSpotForward
    {
        Spot,
        Forward
    }

    /// <summary>
    /// Calendar is zero and therefore the default.
    /// </summary>
    [Serializable]
    public enum eStaticDataType
    {
        Calendar,
        Capital,
        Currencies,
        EventDates,
        StaticData,
        Underlyings,
        Bloomberg,
        Refinitiv,
        TP_ICAP,
    }

    /// <summary>
    /// FullCoupon is zero and therefore the default; NONE comes last at 7, not at zero.
    /// </summary>
    [Serializable]
    [HasDescription]
    public enum eStub
    {
        [Description("TT_FullCoupon")]
        FullCoupon,
        [Description("TT_SS")]
        ShortStart,
        [Description("TT_SL")]
        LongStart,
        [Description("TT_ES")]
        ShortEnd,
        [Description("TT_EL")]
        LongEnd,
        /// <summary>
        /// DoubleShortEnd and DoubleLongEnd share the description TT_DoubleStub, so that text alone
        /// cannot tell the two apart.
        /// </summary>
        [Description("TT_DoubleStub")]
        DoubleShortEnd,
        [Description("TT_DoubleStub")]
        DoubleLongEnd,
        NONE
    }

    /// <summary>
    /// NONE is zero and the default. Several names differ only by case or underscores, for example
    /// SPREAD and Spread, CMS_SPREAD, CMSSpread and SPREAD_CMS, BOND and Bond, or EQUITY and
    /// Equity. Each of these is a separate member with its own value.
    /// </summary>
    [Serializable]
    [HasDescription]
    public enum eSubType
    {
        NONE,

        // Cashflows
        CASHFLOW,
        FIXED,
        /// <summary>
        /// OIS is 3 here but 4 in eUnderlyingType, so the two enums line up by name only.
        /// </summary>
        OIS,
        IBOR,
        CMS,
        [Description("TT_SPREAD")] SPREAD,
        BOND_RETURN,
        BOND,
        BOND_YIELD,
        OTR,
        [Description("TT_ZC_INFLATION")] ZC_INFLATION,
        [Description("TT_YOY_INFLATION")] YOY_INFLATION,
        LPI,
        Livret_A,

        // FX
        FX,
        /// <summary>
        /// FX_RETURN, EQ_RETURN, CO_RETURN and CC_RETURN all carry TT_AssetReturn, and the four
        /// PERFORMANCE members all carry TT_AssetPerformance, so one of these descriptions does not
        /// point to a single member.
        /// </summary>
        [Description("TT_AssetReturn")]     FX_RETURN,
        [Description("TT_AssetPerformance")]FX_PERFORMANCE,
        FX_BESTOF,
        FX_WORSTOF,
        FX_VARIANCE,
        FX_VOL,
        FX_GAMMA,
        FX_FVA,
        FX_CORRELATION,
        [Description("TT_FX_SPREAD")] FX_SPREAD,

        // Equity
        EQUITY,
        EQ_DIVIDEND,
        [Description("TT_AssetReturn")]     EQ_RETURN,
        [Description("TT_AssetPerformance")]EQ_PERFORMANCE,
        EQ_BESTOF,
        EQ_WORSTOF,
        EQ_VARIANCE,
        EQ_VOL,
        EQ_GAMMA,
        EQ_FVA,

        // Commodity
        COMMODITY,
        [Description("TT_AssetReturn")]     CO_RETURN,
        [Description("TT_AssetPerformance")]CO_PERFORMANCE,
        CO_VARIANCE,
        CO_VOL,
        CO_GAMMA,
        CO_FVA,

        // Crypto
        CRYPTO,
        [Description("TT_AssetReturn")]     CC_RETURN,
        [Description("TT_AssetPerformance")]CC_PERFORMANCE,
        CC_VARIANCE,
        CC_VOL,
        CC_GAMMA,
        CC_FVA,

        // CreditParty
        [Description("Senior")]                 SEN,
        [Description("SeniorNonPreferred")]     SNP,
        [Description("SeniorLossAbsorbingCapacity")] SNRLAC,
        [Description("JuniorSubordinated")]     SUB,
        [Description("Secured")]                SEC,
        [Description("TT_EQSeniority")]         EQ,
        AutoEarning,
        BTCOption,
        BestEquityBasket,
        BestFXBasket,
        Bond,
        BondFuture,
        BondIndex,
        BondLock,
        Butterfly,
        CDS,
        CDS_FWD_RATE,
        CMSSpread,
        CMS_SPREAD,
        CPPN,
        CPPNEquity,
        CWarrant,
        CarbonForward,
        CarbonOption,
        CashAsset,
        CliquetBasket,
        CliquetBestOf,
        ComFlowSub,
        ComFlow_,
        ComOptionSub,
        ComOption_,
        ComStripMulti,
        ComStripSingle,
        Commodity,
        CommodityLocked,
        CorporateBond,
        CorrelationSwap,
        Crypto,
        CryptoETN,
        CryptoForward,
        CryptoFuture,
        CryptoFutureLike,
        CryptoFxQuanto,
        CryptoOption,
        CryptoQuanto,
        CumYoy,
        DecompoFixing,
        DualCall,
        EQBasket,
        EQOption,
        Energy,
        Equity,
        EquityBasket,
        EquityCashflow,
        EquityCorrelation,
        EquityFuture,
        FVACounterparty,
        FVASwapBwd,
        FVASwapFwd,
        FVASwapOIS,
        FXBarrier,
        FXBasket,
        FXCorrelation,
        FXForward,
        FXOption,
        FXTriangulation,
        Future,
        FutureLike,
        FuturesBond,
        FuturesLike,
        FuturesSpreadBond,
        GenericSwap,
        GstRedemption,
        ILBond,
        ILNBond,
        ILVBond,
        IR,
        IRBond,
        IRCashflow,
        IRCommodity,
        IRDigital,
        IREquity,
        IREquityBarrier,
        IREquityConvexity,
        IREquityDividend,
        IREquityForward,
        IREquityIndex,
        IREquityIndexFutures,
        IREquityPerformance,
        IRFX,
        IRFXBarrier,
        IRFXBondFuture,
        IRFixed,
        IRFlexDate,
        IRFloater,
        IRIndex,
        IRSpreadBond,
        Index,
        Inflation,
        InflationBond,
        LfsRedemption,
        Libor,
        LivretA,
        MMF_,
        PCEquity,
        PMCCommodity,
        PMCCommodityBarrier,
        PMCCommodityForward,
        PMCCommodityPerformance,
        PMCCommoditySwing,
        PMCMetal,
        PMCommodityCorrel,
        PMIRCorrel,
        PMIREquityCorrel,
        PMIREquityIndex,
        PMIRFXBarrier,
        PMIRFXForward,
        PMIRForward,
        PMIRPerformance,
        Performance,
        PerformanceBasket,
        PerpetualFuture,
        PowerOption,
        PowerSpread,
        QuantoCryptoBasket,
        QuantoCryptoCapped,
        QuantoCryptoCappedOrKO,
        QuantoCryptoVanilla,
        QuantoEQBasket,
        QuantoEQCapped,
        QuantoEQCappedOrKO,
        QuantoEQVanilla,
        QuantoFXBasket,
        QuantoFXCapped,
        QuantoFXCappedOrKO,
        QuantoFXVanilla,
        RATIO_CMS,
        RATIO_OIS_IBOR,
        RiskReversal,
        SPREAD_CMS,
        SingleFlow,
        Specific,
        Spread,
        Stablecoin,
        StablecoinFX,
        TBase,
        USDStablecoin,
        VarianceBasketCorrelation,
        VarianceIndex,
        VarianceSwapOption,
        VolCrypto,
        VolatilityIndex,
        YoY2Y,
        Yoy,
        ZCSwap,
        Zc,
        FRA,
        /// <summary>
        /// VARIANCE is the last member, so a member appended after it leaves every earlier value
        /// unchanged.
        /// </summary>
        VARIANCE
    }
    [Serializable]
    public enum eSwapLoan
    {
        Swap,
        Loan
    }
    [Serializable]
    public enum eTernaryAdditiveMultiplicative
    {
        None,
        Additive,
        Multiplicative
    }

    [Serializable]
    [HasDescription]
    public enum eTradeEvent
    {
        New,
        Increase,
        PartialTermination,
        [Description("TT_DealFullTermination")] FullTermination,
        [Description("TT_DealNovation")] Novation,
        Allocation,
        Expiry,
        [Description("TT_DealExercise")] Exercise,
        [Description("TT_CreditEvent")] CreditEvent,
        [Description("TT_DealAmendment")] Amendment,
        [Description("TT_DealCancellation")] Cancellation,
    }

    /// <summary>
    /// Each member is a four-letter code whose Description gives the venue's full name. ATSS,
    /// listed first, is zero.
    /// </summary>
    [Serializable]
    [JsonConverter(typeof(EnumToStringJsonConverter<eTradingVenueType>))]
    [HasDescription]
    public enum eTradingVenueType
    {
        [Description("Alternative Trading System")] ATSS,
        [Description("Approved Publication Arrangement")] APPA,
        [Description("Approved Reporting Mechanism")] ARMS,
        [Description("Consolidated Tape Provider")] CTPS,
        [Description("Crypto Asset Services Provider")] CASP,
        [Description("Designated Contract Market")] DCMS,
        [Description("Inter-Dealer Quotation System")] IDQS,
        [Description("Multilateral Trading Facility")] MLTF,
        [Description("Not Specified")] NSPD,
        [Description("Organised Trading Facility")] OTFS,
        [Description("Other")] OTHR,
        [Description("Recognised Market Operator")] RMOS,
        [Description("Regulated Market")] RMKT,
        [Description("Swap Execution Facility")] SEFS,
        [Description("Systematic Internaliser")] SINT,
        [Description("Trade Reporting Facility")] TRFS,
    }

    /// <summary>
    /// Upper-case and mixed-case names coexist as separate members with separate values, for
    /// example CALL and Call, PUT and Put, FORWARD and Forward, FLOAT and Float, SPOT and Spot.
    /// FORWARD is zero and therefore the default.
    /// </summary>
    [Serializable]
    [HasDescription]
    public enum eType
    {
        [Description("TT_FORWARD")] FORWARD,
        FLOAT,

        /// <summary>
        /// CALL and PUT are described as buyer_option and seller_option rather than by their names;
        /// the mixed-case Call and Put further down carry no Description.
        /// </summary>
        [Description("buyer_option")] CALL,
        [Description("seller_option")] PUT,
        STRADDLE,
        STRANGLE,
        COLLAR,
        [Description("TT_CAPPED")] CAPPED,
        [Description("TT_FLOORED")] FLOORED,
        [Description("TT_COLLARED")] COLLARED,
        [Description("TT_DIGIT_CALL")] DIGIT_CALL,
        [Description("TT_DIGIT_PUT")] DIGIT_PUT,
        DIGIT_RANGE,
        CALL_SPREAD,
        PUT_SPREAD,
        CALL_UP_N_OUT,
        CALL_UP_N_IN,
        PUT_DOWN_N_OUT,
        PUT_DOWN_N_IN,
        CORRIDOR,
        CONDITIONAL,
        KNOCK_OUT,
        BARRIER_CALL,
        BARRIER_PUT,
        BARRIER_DIGIT_CALL,
        BARRIER_DIGIT_PUT,
        NO_TOUCH,
        ONE_TOUCH,
        LOOKBACK_CALL,
        LOOKBACK_PUT,

        CAP,
        FLOOR,
        [Description("TT_DIGIT_CAP")] DIGIT_CAP,
        [Description("TT_DIGIT_FLOOR")] DIGIT_FLOOR,
        CAP_SPREAD,
        FLOOR_SPREAD,
        CAP_UP_N_OUT,
        CAP_UP_N_IN,
        FLOOR_DOWN_N_OUT,
        FLOOR_DOWN_N_IN,
        [Description("TT_PAYER")] PAYER,
        [Description("TT_RECEIVER")] RECEIVER,
        PAYER_SPREAD,
        RECEIVER_SPREAD,

        KO_PAYER,
        KO_RECEIVER,
        KO_STRADDLE,

        [Description("TT_STD2")] STD,
        [Description("TT_ACT")] ACT,
        [Description("TT_ZC")] ZC,
        [Description("TT_REAL")] REAL,

        FEE,
        PRINCIPAL,
        [Description("TT_CDS_PREMIUM")] PREMIUM,
        [Description("TT_CDS_PROTECTION")] PROTECTION,

        SWING,
        SPOT,
        BondForward,
        BondFuture,
        BondLock,
        CDS,
        Call,
        Collar,
        ContNoTouch,
        ContTouch,
        DigitalOutOption,
        DoubleBarrier,
        DownAndIn,
        FVASwapOIS,
        Fixed,
        FixedCashflow,
        FixedCms,
        Float,
        Forward,
        ForwardCDigital,
        ForwardGapDigital,
        ForwardPDigital,
        Future,
        FwdStartSwaptionOISFXSwap,
        GVOL,
        IRS,
        InBarrier,
        Inflation,
        InflationXCCY,
        Libor,
        NetSpot,
        NoTouch,
        OIS,
        OISFXSwap,
        OISSwap,
        OptStrip,
        OptionFlow,
        OutBarrier,
        Put,
        Range,
        SVOL,
        Spot,
        SpreadForward,
        SpreadOption,
        SpreadSwap,
        Strip,
        SwaptionOISFXSwap,
        Touch,
        Tranche,
        UpAndIn,
        XCCY,
        ZCSwap,
        RECEIVE,
        CDSINDEX,
        Cash,
        DigitalOption,
        American,
        VOLATILITY_SWAP_YANG_ZHANG,
        VOLATILITY_SWAP_REALIZED_YANG_ZHANG,
        PROTECTION_ACCRUAL
    }

    /// <summary>
    /// FX is zero and SPREAD is 7. FX, EQ, OIS, IBOR, CMS and SPREAD also occur in eSubType at
    /// other integer values: OIS is 4 here and 3 there.
    /// </summary>
    [Serializable]
    public enum eUnderlyingType
    {
        FX,
        EQ,
        CO,
        CC,
        OIS,
        IBOR,
        CMS,
        SPREAD,
    }
    /// <summary>
    /// Every member except Unknown carries a Unit attribute naming its eUnitType: eight volumes,
    /// nine masses, nine energies and three powers. Unknown is zero, so an unset unit has no type
    /// attached. Therm is the only typed member without a Description.
    /// </summary>
    [Serializable]
    [HasDescription]
    public enum eUnit
    {
        Unknown,
        [Unit(Type = eUnitType.Volume), Description("TT_BBL")] BBL,
        [Unit(Type = eUnitType.Volume), Description("TT_BCF")] BCF,
        [Unit(Type = eUnitType.Volume), Description("TT_BSH")] BSH,
        [Unit(Type = eUnitType.Volume), Description("TT_GAL")] GAL,
        [Unit(Type = eUnitType.Volume), Description("Hectolitre")] hL,
        [Unit(Type = eUnitType.Volume), Description("Kilolitre")] kL,
        [Unit(Type = eUnitType.Volume), Description("Litre")] L,
        [Unit(Type = eUnitType.Volume), Description("TT_MB")] MB,

        [Unit(Type = eUnitType.Mass), Description("TT_CWT")] CWT,
        [Unit(Type = eUnitType.Mass), Description("TT_dag")] dag,
        [Unit(Type = eUnitType.Mass), Description("TT_dmtu")] dmtu,
        [Unit(Type = eUnitType.Mass), Description("Kilogram")] kg,
        [Unit(Type = eUnitType.Mass), Description("TT_LB")] LB,
        [Unit(Type = eUnitType.Mass), Description("TT_MT")] MT,
        [Unit(Type = eUnitType.Mass), Description("TT_ozt")] ozt,
        [Unit(Type = eUnitType.Mass), Description("ShortTon")] st,
        [Unit(Type = eUnitType.Mass), Description("LongTon")] t,

        [Unit(Type = eUnitType.Energy), Description("TT_BTU")] BTU,
        [Unit(Type = eUnitType.Energy), Description("TT_DTH")] DTH,
        [Unit(Type = eUnitType.Energy), Description("Gigajoule")] GJ,
        [Unit(Type = eUnitType.Energy), Description("TT_GWh")] GWh,
        [Unit(Type = eUnitType.Energy), Description("TT_kWh")] kWh,
        [Unit(Type = eUnitType.Energy), Description("Megajoule")] MJ,
        [Unit(Type = eUnitType.Energy), Description("TT_MMBTU")] MMBTU,
        [Unit(Type = eUnitType.Energy), Description("TT_MWh")] MWh,
        [Unit(Type = eUnitType.Energy)] Therm,

        [Unit(Type = eUnitType.Power), Description("Gigawatt")] GW,
        [Unit(Type = eUnitType.Power), Description("Kilowatt")] kW,
        [Unit(Type = eUnitType.Power), Description("Megawatt")] MW,
    }
    /// <summary>
    /// Unknown is zero and the default; the other four values are the ones used in eUnit's Unit
    /// attributes.
    /// </summary>
    [Serializable]
    public enum eUnitType
    {
        Unknown,
        Mass,
        Volume,
        Energy,
        Power
    }
    /// <summary>
    /// None is zero and thus the default, with Down (1) before Up (2).
    /// </summary>
    [Serializable]
    public enum eUpDown
    {
        None,
        Down,
        Up
    }
    [Serializable]
    public enum eUpdateReplace
    {
        Update,
        Replace
    }

    /// <summary>
    /// PricingDate is zero and therefore the default; only SpotDate carries a Description.
    /// </summary>
    [Serializable]
    [HasDescription]
    public enum eValueDateRule
    {
        PricingDate,
        [Description("TT_SpotValueDate")] SpotDate,
        Override,
        LONGEST
    }

    /// <summary>
    /// Members number by position from CollectionView = 0 to MDIChild = 23.
    /// </summary>
    [Serializable]
    public enum eWindow
    {
        CollectionView,
        CollectionWindow,
        ConfigView,
        ConfigWindow,
        DealFilterRefresh,
        FeedSourcesView,
        JobSchedulerView,
        LegView,
        LoginView,
        LogView,
        MacroManagerView,
        MarketDataComparerView,
        MarketDefinitionView,
        MDASourceView,
        MessageBoxWindow,
        ScenarioView,
        SolverView,
        StaticDataComparerView,
        UserView,
        ValueAnalysisView,
        XmlFileOpenView,
        XmlFileSaveView,
        CustomizedNotionals,
        MDIChild
    }
    /// <summary>
    /// DealFilter is zero and therefore the default. Members from BondOptionBlotter onward form a
    /// further group of blotter kinds after the portfolio entries.
    /// </summary>
    [Serializable]
    [JsonConverter(typeof(EnumToStringJsonConverter<eXmlFileType>))]
    public enum eXmlFileType
    {
        //  ini files
        DealFilter,
        Market,
        ScenarioSet,
        DealAllocation,
        ContributionSource,
        PartyShortcuts,

        // portfolios
        BespokePortfolio,
        CommodityBasket,
        CryptoBasket,
        EquityBasket,
        FXBasket,

        BondOptionBlotter,
        CommodityOptionBlotter,
        EquityOptionBlotter,
        CryptoOptionBlotter,
        FXOptionBlotter,
        BondBlotter,
        SimpleBondBlotter,
        SwaptionBlotter,
        CapFloorBlotter,
        SingleLookBlotter,
        SpreadCapFloorBlotter,
    }
    /// <summary>
    /// Yes is zero, so an unset value reads as Yes.
    /// </summary>
    [Serializable]
    public enum eYesNoCancel
    {
        Yes,
        No,
        Cancel
    }
    /// <summary>
    /// Yes is zero, not Default, so default(eYesNoDefault) and an unset field read as Yes.
    /// </summary>
    [Serializable]
    public enum eYesNoDefault
    {
        Yes,
        No,
        Default
    }

    /// <summary>
    /// ISMA is zero and the default. US_Treasury is described as TT_YieldMoosmuller, a text that
    /// does not repeat its name. SemiAnnual, Quarterly, Monthly, Canadian, JGB, SimpleAct365IfLast
    /// and Spanish have no Description.
    /// </summary>
    [Serializable]
    [JsonConverter(typeof(EnumToStringJsonConverter<eYieldMethod>))]
    [HasDescription]
    public enum eYieldMethod
    {
        [Description("TT_YieldISMA")]
        ISMA,
        [Description("TT_YieldUSStreet")]
        US_Street,
        [Description("TT_YieldAnnual")]
        Annual,
        SemiAnnual,
        Quarterly,
        Monthly,
        [Description("TT_YieldDiscount")]
        Discount,
        [Description("TT_YieldZeroCoupon")]
        ZeroCoupon,
        [Description("TT_YieldBrazilian")]
        Brazilian,
        Canadian,
        JGB,
        SimpleAct365IfLast,
        Spanish,
        [Description("TT_YieldTrueYield")]
        TrueYield,
        [Description("TT_YieldMoosmuller")]
        US_Treasury
    }
}
