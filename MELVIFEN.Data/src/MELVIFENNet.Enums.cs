/*
 * Defines the enumerations used across the data layer for trade terms, market conventions, grid
 * columns and settings. Unless a member sets a value, members count from 0 in declaration order,
 * so inserting or reordering one changes the numbers of those after it, which matters wherever the
 * numbers are stored. Several types carry EnumToStringJsonConverter<T>, which System.Text.Json
 * then uses in place of its default handling for that type. Others carry HasDescription, with
 * System.ComponentModel Description attributes holding display text or keys.
 */
using System;
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace MELVIFEN
{
    public enum eAbsoluteRelative { Absolute, Relative }

    [JsonConverter(typeof(EnumToStringJsonConverter<eAccountingType>))]
    public enum eAccountingType { FairValue, AmortizedCost }
    public enum eAdditiveMultiplicative { Additive, Multiplicative }

    [JsonConverter(typeof(EnumToStringJsonConverter<eAgreement>))]
    public enum eAgreement { Bilateral_CSA, Cleared, Unsecured, Unsecured_Loan, Unsecured_Investment,
    /// <summary>
    /// ISDA sits last, at 5, after Unsecured_Investment at 4.
    /// </summary>
    ISDA }
    public enum eAlwaysNever { WhenRelevant, Always, Never }
    /// <summary>
    /// None, at 0, has no Description; the other six each carry a TT_ key.
    /// </summary>
    [HasDescription]
    public enum eAmortization { None, [Description("TT_AmortConstant")] Constant, [Description("TT_AmortLinear")] Linear, [Description("TT_AmortPrincipalPlusInterest")] PrincipalPlusInterest, [Description("TT_AmortAnnuity")] Annuity, [Description("TT_AmortAccreting")] Accreting, [Description("TT_AmortManual")] Manual }

    [JsonConverter(typeof(EnumToStringJsonConverter<eAssetClass>))]
    public enum eAssetClass { Unknown, IR, FX, CR, EQ, CO, CC, Hybrid,
    Crypto,
    /// <summary>
    /// Crypto and Energy follow Hybrid as 8 and 9, keeping Unknown at 0.
    /// </summary>
    Energy }

    [JsonConverter(typeof(EnumToStringJsonConverter<eBBGRecordType>))]
    public enum eBBGRecordType { Fixed, EurodollarLike, EuriborLike }

    public enum eBackwardForward { Backward, Forward }
    public enum eBarrierObservation { Continuous, Opening, Closure, Settlement, VWAP,
    C }
    [HasDescription]
    public enum eBarrierType { UpAndIn, UpAndOut, DownAndIn, DownAndOut, DoubleAndIn, DoubleAndOut, [Description("Up&In / Up&Out")] UpInAndUpOut, UpInAndDownOut, DownInAndUpOut, DownInAndDownOut,
    /// <summary>
    /// D, U and Out take 10, 11 and 12 after DownInAndDownOut at 9.
    /// </summary>
    D,
    U,
    Out }

    [JsonConverter(typeof(EnumToStringJsonConverter<eBasis>))]
    public enum eBasis
    {
        [Description("1/1")] NONE,
        [Description("30/360")] BB,
        [Description("30E/360")] _30E,
        [Description("30E/360.ISDA")] _30E_ISDA,
        [Description("Act/360")] MM,
        [Description("Act/364")] A4,
        [Description("Act/365.Fixed")] A5,
        [Description("Act/365L")] A5L,
        [Description("Act/Act.ISMA")] AA_ISMA,
        [Description("Act/Act.ICMA")] AA_ICMA,
        [Description("Act/Act.ISDA")] AA_ISDA,
        [Description("Act/Act.AFB")] AA_AFB,
        [Description("Bus/252")] BD252,
        [Description("NL/365")] NL365,
        /// <summary>
        /// The only member here without a Description, at 14.
        /// </summary>
        _30_360
    }

    public enum eBeforeAfter { Before, After }
    public enum eBelowAbove { Below, Above }

    [HasDescription]
    [JsonConverter(typeof(EnumToStringJsonConverter<eBondQuoteType>))]
    public enum eBondQuoteType { [Description("TT_eBondQuoteType_CleanPrice")] CleanPrice, [Description("TT_eBondQuoteType_DirtyPrice")] DirtyPrice, NominalCleanPrice, RealDirtyPrice, [Description("TT_eBondQuoteType_Yield")] Yield, DiscountMargin }

    /// <summary>
    /// Bit flags: All is Mandatory | Optional, 0x01 | 0x02 = 0x03, and None is 0, so HasFlag(None)
    /// is true for every value.
    /// </summary>
    [Flags]
    public enum eBreakClauseType { None = 0x00, Mandatory = 0x01, Optional = 0x02, All = 0x03 }
    public enum eBuySell { Buy, Sell,
    /// <summary>
    /// C# names are case-sensitive, so BUY is its own member at 2, apart from Buy at 0.
    /// </summary>
    BUY }

    public enum eCDSQuote { ParSpread, QuotedSpread, CleanPrice, DirtyPrice, UpFront }

    [JsonConverter(typeof(EnumToStringJsonConverter<eCSAType>))]
    public enum eCSAType { Unknown, Bilateral, ClearedOTC, ClearedListed, }
    [HasDescription]
    public enum eCallPutOTM { Call, Put, [Description("TT_CallPutOTM")] OTM }
    [HasDescription]
    public enum eCapFloorOTM { Cap, Floor, [Description("TT_CapFloorOTM")] OTM }
    public enum eCapFloorSwaption { CapFloor, Swaption }

    /// <summary>
    /// The Description bands join end to end, each lower bound open and equal to the previous upper
    /// bound: a $2B cap falls in Small, since Mid starts above $2B.
    /// </summary>
    [JsonConverter(typeof(EnumToStringJsonConverter<eCapitalizationSize>))]
    [HasDescription]
    public enum eCapitalizationSize { [Description("Cap <= $250m")] Micro, [Description("$250m < Cap <= $2B")] Small, [Description("$2B < Cap <= $10B")] Mid, [Description("$10B < Cap <= $25B")] Large, [Description("Cap > $25B")] Mega }
    public enum eCashSettlementMethod { CashPrice, CashPriceAlternate, ParYieldCurveAdjusted, ZeroCouponYieldAdjusted, ParYieldCurveUnadjusted, CrossCurrency, CollateralizedCashPrice }
    [HasDescription]
    public enum eCheckLevel { [Description("TT_CheckLevelNone")] None, [Description("TT_CheckLevelError")] Error, [Description("TT_CheckLevelWarning")] Warning }
    public enum eCleanDirty { Clean, Dirty }

    public enum eColumn
    {
        AdjustmentType, ATM_Ref, BespokeMapping, Category, Category1, Category2, ConvenienceYield, ConvexityIncluded, Coupon, Currency, Date, DiscreteUntil, Dynamics, Event, ExoticModel, Extrapolate, FlyConvention, FutureFamily, HasDefaulted, Instrument, InstrumentType, Interpolation, ISDARecovery, IsPseudoDelta, Lambda, Maturity, MaxEventWeightTenor,
        MixingFactor, Model, Name, PricingMethod, Rate, RateType, Recovery, Restructuring, Seniority, SmileExtrapolation, Spline, Spot_Ref, StrikeType, TwoSwaps, Type, Value, VanillaModel, Weight, WrongWayCorrel,
        /// <summary>
        /// Tenor follows the alphabetical run at 46, so the members before it keep their values.
        /// </summary>
        Tenor
    }

    public enum eCommodityFRTBCategory
    {
        Others, SolidCombustibles, LiquidCombustibles, GaseousCombustibles, Electricity, CarbonTrading, Freight, PreciousMetals, NonPreciousMetals, GrainsOilSeeds, Livestock, Dairy, Softs, OtherAgriculturals
    }
    public enum eCommodityFamily { Agricultural, Energy, Environmental, Freight, Metals }

    public enum eCommoditySIMMCategory
    {
        /// <summary>
        /// Numbering starts at Coal = 1 and runs to Indexes = 17, so the default value 0 matches no
        /// named member.
        /// </summary>
        Coal = 1, Crude, LightEnds, MiddleDistillates, HeavyDistillates, NorthAmericaNaturalGas, EuropeanNaturalGas, NorthAmericanPower, EuropeanPowerCarbon, Freight, BaseMetals, PreciousMetals, GrainsOilSeeds, SoftsOtherAgriculturals, LivestockDairy, Other, Indexes
    }

    /// <summary>
    /// Each name starts with an eCommodityFamily member name; Freight stands alone without a
    /// subtype.
    /// </summary>
    public enum eCommodityType { Agricultural_Dairy, Agricultural_Forestry, Agricultural_GrainsOilSeeds, Agricultural_Livestock, Agricultural_Softs, Energy_Coal, Energy_Elec, Energy_NatGas, Energy_Oil, Environmental_Emissions, Environmental_Weather, Freight, Metals_NonPrecious, Metals_Precious }

    [JsonConverter(typeof(EnumToStringJsonConverter<eCryptoFutureType>))]
    public enum eCryptoFutureType { Linear, Inverse, Quanto }

    public enum eCurveType
    { Yield_Curve, Spread_Curve, XCCY_Curve, NDXCCY_Curve, FX_Curve, NDF_Curve, Undefined }
    /// <summary>
    /// Read through IDataProvider.Context: Server is 0, Client is 1.
    /// </summary>
    public enum eDataProviderContext { Server, Client }
    public enum eDatabaseProvider { SqlServer, SqLite }
    public enum eDealComplexity { Linear, Option, Exotic,
    Complex, Manual }
    /// <summary>
    /// Cancelled, Expired, Aggregate and New carry no Description; New sits last, at 7.
    /// </summary>
    [JsonConverter(typeof(EnumToStringJsonConverter<eDealStatus>))]
    [HasDescription]
    public enum eDealStatus { [Description("TT_DealStatusSimulation")] Simulation, [Description("TT_DealStatusLive")] Live, Cancelled, [Description("TT_DealStatusTerminated")] Terminated, Expired, Aggregate, [Description("TT_SecurityDefinition")] SecurityDefinition, New }
}
