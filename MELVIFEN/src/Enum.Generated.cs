/*
 * Declares the option sets that the rest of the program selects from: field codes for the BBG
 * provider, pricing and simulation model choices, regulatory categories, instrument codes, and
 * groupings for deals. There are no methods or state, only enums and the attributes attached to
 * them. Plain enums number their members in declaration order unless a value is written out. Enums
 * marked [Flags] are bit sets: single members are powers of two, and composite members such as
 * All, Deal and NettingSet are unions of those bits. Some members carry a standard
 * DescriptionAttribute text, a Type attribute naming double, int or DateTime, or a Scope
 * attribute.
 */
using MELVIFEN;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
namespace MELVIFEN;

/// <summary>
/// Member numbers are implicit and count up in declaration order from ACCRUED_FORFEIT = 0.
/// Inserting a member anywhere but the end therefore renumbers every later member, and any stored
/// integer form would then name a different field. The Type attribute tags a member with double,
/// int or DateTime. Members without it carry no type tag here.
/// </summary>
[HasDescription]
public enum eBBGField
{
	ACCRUED_FORFEIT,
	AMT_ISSUED,
	[Type(Type = typeof(double))]
	ASK,
	[Type(Type = typeof(double))]
	ASK_YIELD,
	[Type(Type = typeof(double))]
	ASSET_SWAP_SPD_MID,
	BASE_CPI,
	BB_CRNCY_CODE,
	BDVD_ALL_PROJ_WITH_ANNOUNCED,
	BDVD_ALL_PROJ_WITH_PAY_DT,
	[Type(Type = typeof(double))]
	BID,
	[Type(Type = typeof(double))]
	BID_YIELD,
	BOND_CHAIN,
	BOND_TO_EQY_TICKER,
	[Type(Type = typeof(int))]
	CALC_TYP,
	CALENDAR_CODE,
	CALLED,
	CALL_DAYS_NOTICE,
	CALL_FEATURE,
	CALL_SCHEDULE,
	CASH_SETTLED,
	CDR_SETTLE_CODE,
	CDS_CORP_TKR,
	CDS_CURVE_INFO,
	[Type(Type = typeof(double)), Description("Recovery rate")]
	CDS_RECOVERY_RT,
	CDS_RED_CODE,
	CDS_RED_PAIR_CODE,
	[Type(Type = typeof(double)), Description("ISDA Recovery rate")]
	CDS_RR,
	CITY_OF_DOMICILE,
	CLASSIFICATION_DESCRIPTION,
	[Type(Type = typeof(double))]
	CLEAN_ASK,
	[Type(Type = typeof(double))]
	CLEAN_BID,
	CLOSEST_MTY_GOVT_BOND_DES,
	CLOSEST_MTY_GOVT_BOND_ID,
	COMPANY_CORP_TICKER,
	[Type(Type = typeof(DateTime))]
	CONTINGENT_CNVS_END_DT,
	[Type(Type = typeof(double))]
	CONTINGENT_CNVS_TRIGGER,
	CONTINGENT_CONVERSION,
	CONV_MAKE_WHOLE,
	CONV_PRICE_RESET,
	[Type(Type = typeof(double))]
	CONVERSION_PRICE_AT_ISSUE,
	[Type(Type = typeof(double))]
	CONVERSION_RATIO_AT_ISSUE,
	[Type(Type = typeof(DateTime))]
	CONVERSION_RATIO_RESET_START_DT,
	CONVERSION_REFIX_HISTORY,
	CONVERSION_RESET_SCHEDULE,
	COUNTRY_ISO,
	[Type(Type = typeof(double))]
	CPN,
	[Type(Type = typeof(double))]
	CPN_CAP,
	[Type(Type = typeof(double))]
	CPN_FLOOR,
	[Type(Type = typeof(int))]
	CPN_FREQ,
	CPN_TYP,
	CRNCY,
	CRNCY_FWDS_CHAIN,
	[Type(Type = typeof(double))]
	CURRENT_DVD_THRESHOLD,
	CURRENT_DVD_THRESHOLD_UNIT,
	[Type(Type = typeof(double))]
	CUR_MKT_CAP,
	CV_COMMON_ISIN,
	CV_COMMON_TICKER,
	CV_COMMON_TICKER_EXCH,
	CV_CVNS_RATIO,
	CV_MANDATORY_CNVS,
	[Type(Type = typeof(DateTime))]
	CV_START_DT,
	CV_STOCK_CRNCY,
	[Type(Type = typeof(DateTime))]
	CV_UNTIL,
	[Type(Type = typeof(int))]
	DAYS_ACC,
	DAY_CNT_DES,
	[Type(Type = typeof(int))]
	DAYS_TO_SETTLE,
	DEFLATION_FLOOR_INDICATOR,
	DFLT_VOL_SURF_MID,
	DISCRETE_CONVERSION,
	DIVIDEND_FORFEIT,
	DVD_CRNCY,
	[Type(Type = typeof(DateTime))]
	DVD_EX_DT,
	DVD_HIST_ALL,
	[Type(Type = typeof(DateTime))]
	DVD_PAY_DT,
	DVD_PROTECTION,
	DVD_PROTECTION_TYP,
	DVD_THRESHOLD_SCHEDULE,
	EQY_FISCAL_YR_END,
	EX_DIV_DAYS,
	[Type(Type = typeof(DateTime))]
	FIRST_CPN_DT,
	FIRST_CPN_PERIOD_TYP,
	[Type(Type = typeof(DateTime))]
	FIRST_SETTLE_DT,
	[Type(Type = typeof(DateTime))]
	FITCH_EFF_DT,
	FLOATER,
	FLOATER_FORMULA,
	[Type(Type = typeof(double))]
	FLT_SPREAD,
	FUT_CHAIN,
	[Type(Type = typeof(double))]
	FUT_CONT_SIZE,
	[Type(Type = typeof(DateTime))]
	FUT_DLV_DT_FIRST,
	[Type(Type = typeof(DateTime))]
	FUT_DLV_DT_LAST,
	FUT_DLVRBLE_BNDS_ISINS,
	[Type(Type = typeof(DateTime))]
	FUT_NOTICE_FIRST,
	FUT_NOTL_BOND,
	FUT_TRADING_UNITS,
	[Type(Type = typeof(double))]
	FUT_VAL_PT,
	[Type(Type = typeof(int))]
	FWD_SCALE,
	GICS_SECTOR_NAME,
	ID_BB_GLOBAL,
	ID_BB_SEC_NUM_DES,
	ID_BB_UNIQUE,
	ID_CUSIP,
	ID_EXCH_SYMBOL,
	ID_ISIN,
	ID_MIC_PRIM_EXCH,
	ID_MIC1,
	ID_SEDOL,
	IMPLIED_FWD_PX_ON_LISTED_EXP_DT,
	INDX_MEMBERS,
	INDUSTRY_SECTOR,
	[Type(Type = typeof(double))]
	INT_ACC,
	[Type(Type = typeof(DateTime))]
	INT_ACC_DT,
	IS_DISCRETE_SOFT_CALL,
	IS_SOFT_CALL,
	[Type(Type = typeof(DateTime))]
	ISSUE_DT,
	ISSUER,
	ISSUER_BULK,
	ISSUER_INDUSTRY,
	IVOL_SURFACE_DELTA,
	IVOL_SURFACE_MONEYNESS,
	IVOL_SURFACE_STRIKE,
	[Type(Type = typeof(double))]
	LAST_PRICE,
	[Type(Type = typeof(double))]
	LAST_TRADE,
	[Type(Type = typeof(DateTime))]
	LAST_TRADEABLE_DT,
	LAST_UPDATE,
	LEGAL_ENTITY_IDENTIFIER,
	LEI_NAME,
	LEI_ULTIMATE_PARENT_COMPANY,
	MARKET_DEFINED_VWAP,
	MAKE_WHOLE_CALL,
	[Type(Type = typeof(DateTime))]
	MATURITY,
	MIFID_EXPIRY_DATE,
	MIFID_SENIORITY_OF_BOND,
	MULTI_CPN_SCHEDULE,
	[Type(Type = typeof(DateTime))]
	MOODY_EFF_DT,
	MTY_TYP,
	NAME,
	NOTIONAL_CURRENCY_1,
	NOTIONAL_CURRENCY_2,
	[Type(Type = typeof(double))]
	NOTIONAL_ISSUE_COUPON,
	[Type(Type = typeof(int))]
	NOTIONAL_ISSUE_TERM_NUMBER,
	NOTIONAL_ISSUE_TERM_PERIOD,
	OPT_FUTURES_CHAIN_DATE,
	[Type(Type = typeof(double))]
	PAR_AMT,
	PLEDGE_CLAUSE,
	[Type(Type = typeof(double))]
	PX_ASK,
	[Type(Type = typeof(double))]
	PX_BID,
	[Type(Type = typeof(double))]
	PX_CLEAN_ASK,
	[Type(Type = typeof(double))]
	PX_CLEAN_BID,
	[Type(Type = typeof(double))]
	PX_CLEAN_MID,
	[Type(Type = typeof(double))]
	PX_CLOSE_1D,
	[Type(Type = typeof(double))]
	PX_DIRTY_MID,
	PX_DISP_FORMAT_TYP,
	PX_DISP_FORMAT_MAX_NUM_DEC,
	PX_DISPLAY_FMT_FRACTION_DENOM_RT,
	[Type(Type = typeof(double))]
	PX_HIGH,
	[Type(Type = typeof(double))]
	PX_LAST,
	[Type(Type = typeof(double))]
	PX_LOW,
	[Type(Type = typeof(double))]
	PX_OPEN,
	PX_SCALING_FACTOR,
	[Type(Type = typeof(double))]
	PX_SETTLE,
	PUT_DAYS_NOTICE,
	PUT_DISCRETE,
	PUT_FEATURE,
	PUT_SCHEDULE,
	PUTABLE,
	REFERENCE_CPI,
	REFERENCE_INDEX,
	[Type(Type = typeof(double))]
	RESET_FACTOR,
	RESET_IDX,
	RESET_MINIMUM,
	RESET_TRIGGER,
	RESTRUCTURING_TYPE_SHORT_CODE,
	ROLLING_SERIES,
	RTG_FITCH,
	RTG_FITCH_LT_ISSUER_DEFAULT,
	[Type(Type = typeof(DateTime))]
	RTG_FITCH_LT_ISSUER_DFLT_RTG_DT,
	RTG_MDY_LT_CNTRPRTY_RSK_FRGN,
	[Type(Type = typeof(DateTime))]
	RTG_MDY_LT_CNTRPRTY_RSK_FRGN_DT,
	RTG_MOODY,
	RTG_SP,
	[Type(Type = typeof(DateTime))]
	RTG_SP_LT_FC_ISS_CRED_RTG_DT,
	RTG_SP_LT_FC_ISSUER_CREDIT,
	SECURITY_NAME,
	[Type(Type = typeof(DateTime))]
	SECURITY_PRICING_DATE,
	SECURITY_TYP,
	SERIES,
	[Type(Type = typeof(DateTime))]
	SETTLE_DT,
	SHORT_NAME,
	SINK_SCHEDULE,
	[Type(Type = typeof(int))]
	SOFT_CALL_DAYS,
	[Type(Type = typeof(int))]
	SOFT_CALL_OUT_OF,
	SOFT_CALL_OUT_OF_DAY_TYP,
	SOFT_CALL_PRICE_QUOTED_IN_PCT,
	SOFT_CALL_QUOTE_TYP,
	SOFT_CALL_SCHEDULE_EXTENDED,
	SOFT_CALL_TRIGGER_QUOTED_IN_PCT,
	SOFT_CALL_TYP,
	[Type(Type = typeof(DateTime))]
	SP_EFF_DT,
	STRUCTURED_NOTE_CPN_FORMULA,
	SW_CRV_OBJ_LIST,
	[Description("ISDA Yield Curve for CDS")]
	SW_CRV_TERMS_RATES,
	SW_CRV_ZR_DF_FREQ,
	[Type(Type = typeof(DateTime))]
	SW_CRV_ZR_DF_START_DT,
	SW_PRIMARY_REF_OBLIGATION_ISIN,
	[Description("CDS Seniority")]
	SW_SENIORITY,
	[Type(Type = typeof(double)), Description("CDS Coupon")]
	SW_SPREAD,
	SWAP_FLOAT_INDICES,
	SWAP_PRIMARY_INDEX,
	TICKER,
	UNDL_SPOT_TICKER,
	[Type(Type = typeof(int))]
	VERSION,
	VOL_TERM,
	[Type(Type = typeof(double))]
	YAS_BOND_YLD,
	[Type(Type = typeof(double))]
	YLD_YTM_MID,
	[Type(Type = typeof(double)), Description("Mid Simple Yield (Japanese)")]
	YLD_SPL_JPN_MID,
	/// <summary>
	/// The members from here to the end break the alphabetical order of the list above. Keeping new
	/// members at the end leaves the numbers of all earlier members unchanged.
	/// </summary>
	FUTURES_PRIMARY_CALENDAR_NAME,
	[Type(Type = typeof(double))]
	NOMINAL_CPN,
	[Type(Type = typeof(double))]
	CPN_EST,
	[Type(Type = typeof(int))]
	UNDL_YRS_PER_FLAG,
	UNDL_YRS_PER2_FLAG,
	FUT_EXCH_NAME,
	FEB_EXCHANGE_CODE
}public enum eBBGYellowKey {
	/// <summary>
	/// None is 0 and the named keys start at Govt = 2, so no member has the value 1. The last key,
	/// Curncy, is 11. Casting 1 to this enum yields an unnamed value rather than an error.
	/// </summary>
	None,
	Govt = 2,
	Corp = 3,
	Mtge = 4,
	/// <summary>
	/// A C# identifier cannot contain a hyphen, so the member name uses an underscore and the
	/// Description holds the hyphenated text.
	/// </summary>
	[Description("M-Mkt")]
	M_Mkt = 5,
	Muni = 6,
	Pfd = 7,
	Equity = 8,
	Comdty = 9,
	Index = 10,
	Curncy = 11
}[HasDescription]
public enum eBaseCorrelationSpline
{
	[Description("TT_LinearOnCorrel")]
	LinearOnCorrel,
	[Description("TT_CubicOnCorrel")]
	CubicOnCorrel,
	[Description("TT_MonotonicOnETL")]
	MonotonicOnETL
}public enum eBasisSwapType {
	Simple,
	Compounded,
	TwoSwaps
}[HasDescription]
public enum eBespokeMapping
{
	[Description("TT_SimpleBespokeMapping")]
	Simple,
	[Description("TT_ATMBespokeMapping")]
	ATM,
	[Description("TLP")]
	TLP
}public enum eBestOfType {
	BestOf,
	WorstOf
}[Flags]
public enum eBondComponents
{
	/// <summary>
	/// All equals Coupons | Principal = 1 | 2 = 3, and None = 0 is the empty set.
	/// </summary>
	None = 0,
	Coupons = 1,
	Principal = 2,
	All = 3
}[Flags]
public enum eBondMaturityType
{
	/// <summary>
	/// Each feature is its own bit and there is no All member, so features combine with OR. For
	/// example, a callable and putable bond is Callable | Putable = 0x1 | 0x10 = 0x11 = 17.
	/// </summary>
	None = 0,
	Callable = 1,
	Convertible = 2,
	Extendible = 4,
	Perpetual = 8,
	Putable = 0x10,
	Sinkable = 0x20
}public enum eBondStatus {
	Unsettled,
	Settled,
	SettledExDiv
}public enum eBoundaryCondition {
	None,
	Dirichlet,
	Neumann,
	NoConvexity,
	NoConvexityExp
}public enum eCCP {
	None,
	LCH_SwapClear,
	CME_IRS,
	Eurex_OTCClear,
	JSCC_IRS,
	LCH_CDSClear,
	CME_CDS,
	ICE_Clear_Credit,
	ICE_Clear_Europe
}public enum eCCRMethod {
	CEM,
	SA_CCR,
	IMM
}[HasDescription]
public enum eCCRWeight
{
	[Description("TT_CCRSAWeight")]
	SA,
	[Description("TT_FIRB")]
	FIRB,
	[Description("TT_AIRB")]
	AIRB
}public enum eCIRSimulation {
	QE,
	Shao,
	Exact
}[Flags]
public enum eCalibration
{
	None = 0,
	Rates = 1,
	CPI = 2,
	FX = 4,
	FXCross = 8,
	FXRateCorrel = 0x10,
	Equity = 0x20,
	Commodity = 0x40,
	Crypto = 0x80,
	Credit = 0x100,
	/// <summary>
	/// All = 0x1FF sets exactly the nine bits from Rates (0x1) through Credit (0x100). A new flag
	/// at 0x200 would fall outside All.
	/// </summary>
	All = 0x1FF
}public enum eCapFloorPayOff {
	Cap,
	Floor,
	Straddle,
	Strangle,
	Collar,
	Capped,
	Floored,
	Collared
}[HasDescription]
[JsonConverter(typeof(EnumToStringJsonConverter<eCapital>))]
public enum eCapital
{
	/// <summary>
	/// The JsonConverter attribute makes System.Text.Json serialize this enum through
	/// EnumToStringJsonConverter. The Description strings give the full names behind the
	/// abbreviations MR, CCR and CVA.
	/// </summary>
	[Description("MarketRisk")]
	MR,
	[Description("CounterpartyCreditRisk")]
	CCR,
	[Description("CreditValueAdjustment")]
	CVA
}[JsonConverter(typeof(EnumToStringJsonConverter<eCashSettlementType>))]
public enum eCashSettlementType
{
	/// <summary>
	/// This enum is also serialized through EnumToStringJsonConverter. NA is member 0, so it is the
	/// default value of an unset field.
	/// </summary>
	NA,
	Principal,
	Premium,
	Fee,
	Interest,
	FX,
	Break_Clause,
	Cash_Settlement,
	VariationMargin
}public enum eChargeType {
	OIS,
	IRS,
	BAS,
	SOFR
}public enum eClearingType {
	House,
	Client
}public enum eCommodityCategoryType {
	None,
	MELVIFEN,
	FRTB,
	SIMM
}[HasDescription]
public enum eCompounding
{
	/// <summary>
	/// Annual, SemiAnnual, Quarterly and Monthly share one Description string, so that text cannot
	/// tell them apart. Only the member itself distinguishes the frequency.
	/// </summary>
	[Description("TT_NoCompounding")]
	None,
	[Description("TT_CompoundingCompounding")]
	Annual,
	[Description("TT_CompoundingCompounding")]
	SemiAnnual,
	[Description("TT_CompoundingCompounding")]
	Quarterly,
	[Description("TT_CompoundingCompounding")]
	Monthly,
	[Description("TT_ContinuousCompounding")]
	Continuous
}[Flags]
[HasDescription]
public enum eControlVariate
{
	None = 0,
	[Description("TT_MatchUnderlying")]
	MatchUnderlying = 1,
	[Description("TT_ClosedFormula")]
	ClosedFormula = 2,
	[Description("TT_RichardsonExtrapolation")]
	RichardsonExtrapolation = 4,
	[Description("TT_Stratification")]
	Stratification = 8,
	[Description("TT_ImportanceSampling")]
	ImportanceSampling = 0x10,
	[Description("TT_MatchCovariance")]
	MatchCovariance = 0x20,
	/// <summary>
	/// All = 0x3F is the union of the six technique bits, from MatchUnderlying (0x1) to
	/// MatchCovariance (0x20).
	/// </summary>
	All = 0x3F
}[Flags]
public enum eCopySyntheticMarkets
{
	None = 0,
	YieldCurves = 1,
	CreditCurves = 2,
	CommodityCurves = 4,
	IRSmile = 8,
	/// <summary>
	/// All = 0xF covers the four market kinds, from YieldCurves (1) to IRSmile (8).
	/// </summary>
	All = 0xF
}public enum eCorrelScenario {
	Low,
	Medium,
	High
}[Flags]
public enum eCounterpartyCode
{
	None = 0,
	Name = 1,
	LEI = 2,
	BIC = 4,
	Shortcut = 8,
	/// <summary>
	/// All = 0xF selects all four identifier kinds: Name, LEI, BIC and Shortcut.
	/// </summary>
	All = 0xF
}public enum eCreditCategoryType {
	None,
	SIMM
}[HasDescription]
public enum eCreditExoticModel
{
	/// <summary>
	/// Deterministic is the only member here without a Description.
	/// </summary>
	Deterministic,
	[Description("TT_CIR")]
	CIR,
	[Description("TT_CIR_TS")]
	CIR_TS,
	[Description("TT_JCIR")]
	JCIR,
	[Description("TT_JCIR_TS")]
	JCIR_TS
}public enum eCreditQualifyingSIMMCategory {
	/// <summary>
	/// Numbering starts at 1 and rises by one, so the IG buckets are 1 to 6, the HY buckets are 7
	/// to 12, and Residual is 13. The default value 0 has no name.
	/// </summary>
	IG_Sovereigns = 1,
	IG_Financials,
	IG_BasicMaterials,
	IG_Consumer,
	IG_Technologies,
	IG_Healthcare,
	HY_Sovereigns,
	HY_Financials,
	HY_BasicMaterials,
	HY_Consumer,
	HY_Technologies,
	HY_Healthcare,
	Residual
}public enum eCryptoCategoryType {
	None,
	Type
}public enum eCryptoExchange {
	Deribit
}public enum eCryptoType {
	CryptoCurrency,
	Stablecoin,
	ICO,
	NFT,
	SAFE,
	SAFT,
	Other
}public enum eCurrencyCategoryType {
	None,
	Region
}public enum eCurveCategory {
	Swap_Curve,
	Bond_Curve,
	XCCY_Curve,
	Rating_Curve
}[Flags]
public enum eDataSource
{
	/// <summary>
	/// Sources combine with OR, for example DataBase | WebAPI = 1 | 4 = 5. There is no All member.
	/// </summary>
	None = 0,
	DataBase = 1,
	Local = 2,
	WebAPI = 4
}[Flags]
public enum eDateCalibration
{
	None = 0,
	Dates = 1,
	Tenors = 2,
	/// <summary>
	/// All = Dates | Tenors = 3.
	/// </summary>
	All = 3
}[Flags]
public enum eDealCompressionGranularity
{
	None = 0,
	PartyId = 1,
	Desk = 2,
	Book = 4,
	Category1 = 8,
	Category2 = 0x10,
	Category3 = 0x20,
	Category4 = 0x40,
	CounterpartyId = 0x80,
	Agreement = 0x100,
	CSAId = 0x200,
	Status = 0x400,
	AccountingType = 0x800,
	PricingType = 0x1000,
	/// <summary>
	/// NettingSet = 0x381 = PartyId (0x1) | CounterpartyId (0x80) | Agreement (0x100) | CSAId
	/// (0x200). Selecting it groups deals by those four fields together.
	/// </summary>
	NettingSet = 0x381
}[JsonConverter(typeof(EnumToStringJsonConverter<eDealEvent>))]
public enum eDealEvent
{
	/// <summary>
	/// This enum is serialized through EnumToStringJsonConverter, like the other enums tagged with
	/// it.
	/// </summary>
	New,
	Amended,
	Cancelled,
	Terminated,
	Expired,
	In,
	Out
}[Flags]
public enum eDealGranularity
{
	None = 0,
	Type = 1,
	AssetClass = 2,
	Product = 4,
	Underlying = 8,
	PartyId = 0x10,
	Desk = 0x20,
	Book = 0x40,
	Category1 = 0x80,
	Category2 = 0x100,
	Category3 = 0x200,
	Category4 = 0x400,
	CounterpartyId = 0x800,
	Agreement = 0x1000,
	CSAId = 0x2000,
	TradingVenueMIC = 0x4000,
	Main_CCY = 0x8000,
	Notional = 0x10000,
	Maturity = 0x20000,
	Status = 0x40000,
	Event = 0x80000,
	Saved_By = 0x100000,
	IsQuanto = 0x200000,
	AccountingType = 0x400000,
	PricingType = 0x800000,
	CFI = 0x1000000,
	/// <summary>
	/// Deal = 0x1FFFFFF sets all 25 bits from Type (0x1) through CFI (0x1000000), so it keeps every
	/// field listed above.
	/// </summary>
	Deal = 0x1FFFFFF,
	/// <summary>
	/// NettingSet = 0x3810 = PartyId (0x10) | CounterpartyId (0x800) | Agreement (0x1000) | CSAId
	/// (0x2000). These are the same four fields as in eDealCompressionGranularity but at different
	/// bit positions, so a value of one enum cannot be cast to the other.
	/// </summary>
	NettingSet = 0x3810,
	/// <summary>
	/// Global keeps no field of the deal: all deals make one group.
	/// </summary>
	Global = None
}public enum eDecimalUnit {
	FixedAmount,
	Percentage,
	BasisPoint
}public enum eDeliverability {
	/// <summary>
	/// None is 4 here rather than 0, so the default value of this enum is Deliverable, not None.
	/// </summary>
	Deliverable,
	Offshore,
	Onshore,
	NonDeliverable,
	None,
	MELVIFEN
}public enum eDeltaType {
	BlackScholes,
	PremiumIncluded
}public enum eDistribution {
	Gaussian,
	Student
}public enum eEquityCategoryType {
	None,
	Sector,
	SIMM
}public enum eEquitySIMMCategory {
	/// <summary>
	/// Numbering starts at 1 and rises by one, ending at VolatilityIndexes = 12. The default value
	/// 0 has no name.
	/// </summary>
	Large_Emerging_Consumer = 1,
	Large_Emerging_Industrials,
	Large_Emerging_BasicMaterials,
	Large_Emerging_Financials,
	Large_Developed_Consumer,
	Large_Developed_Industrials,
	Large_Developed_BasicMaterials,
	Large_Developed_Financials,
	Small_Emerging,
	Small_Developed,
	Indexes,
	VolatilityIndexes
}public enum eExtrapolation {
	None,
	Flat,
	Linear,
	SuperLinear
}public enum eFIXVersion {
	FIX40,
	FIX41,
	FIX42,
	FIX43,
	FIX44,
	FIX50,
	FIX50SP1,
	FIX50SP2
}public enum eFRTBVersion {
	MR_d352,
	MR_d436_LOW,
	MR_d436_HIGH,
	MR_d457,
	CVA_d507
}[HasDescription]
public enum eFXOrder
{
	[Description("TT_FXOrder_Market")]
	Market,
	[Description("TT_FXOrder_FOR")]
	FOR,
	[Description("TT_FXOrder_DOM")]
	DOM
}[HasDescription]
public enum eFlyConvention
{
	[Description("TT_BrokerFly")]
	Broker,
	[Description("TT_SimpleFly")]
	Simple
}[Flags]
public enum eFunctionality
{
	None = 0,
	AutoDiff = 1,
	AssetVolAutoDiff = 2,
	HJM_ClosedForm = 4,
	InternalParallelism = 8
}public enum eFundingSpreadMethod {
	FundingMinusCredit,
	FundingMinusDiscount,
	CreditMinusDiscount,
	Discount2MinusDiscount1,
	Spread
}public enum eFxCategoryType {
	None,
	Type
}public enum eFxType {
	PreciousMetal,
	Other
}[Flags]
public enum eGreekOutput
{
	None = 0,
	/// <summary>
	/// Only Delta_Percent and Delta_Amount carry the Scope attribute, both with eScope.Node.
	/// </summary>
	[Scope(eScope.Node)]
	Delta_Percent = 1,
	[Scope(eScope.Node)]
	Delta_Amount = 2,
	Theta = 4,
	IR_Delta = 8,
	IR_Gamma = 0x10,
	IR_Vega = 0x20,
	IR_Smile = 0x40,
	FX_Delta = 0x80,
	FX_Gamma = 0x100,
	FX_Vega = 0x200,
	FX_Smile = 0x400,
	INF_Delta = 0x800,
	INF_Vega = 0x1000,
	INF_Smile = 0x2000,
	EQ_Delta = 0x4000,
	EQ_Gamma = 0x8000,
	EQ_Vega = 0x10000,
	EQ_Smile = 0x20000,
	CO_Delta = 0x40000,
	CO_Gamma = 0x80000,
	CO_Vega = 0x100000,
	CO_Smile = 0x200000,
	CR_Delta = 0x400000,
	CR_BaseCorrel = 0x800000,
	CR_Gamma = 0x1000000,
	CR_Vega = 0x2000000,
	CC_Delta = 0x4000000,
	CC_Gamma = 0x8000000,
	CC_Vega = 0x10000000,
	CC_Smile = 0x20000000,
	/// <summary>
	/// All = 0x3FFFFFFF sets all 30 bits from Delta_Percent (0x1) through CC_Smile (0x20000000).
	/// NONE is a second name for None with the same value 0.
	/// </summary>
	All = 0x3FFFFFFF,
	NONE = None
}[Flags]
public enum eHestonCalibration
{
	/// <summary>
	/// RhoAlpha is 0, so it is the value left when neither the Theta nor the Kappa bit is set. A
	/// zero flag is contained in every value, so HasFlag(RhoAlpha) is true for any input; only an
	/// equality test picks out RhoAlpha alone. All = Theta | Kappa = 3.
	/// </summary>
	RhoAlpha = 0,
	Theta = 1,
	Kappa = 2,
	All = 3
}public enum eHestonMethod {
	Expansion,
	Lewis,
	Asymptotic
}[HasDescription]
public enum eIRVolDynamics
{
	[Description("TT_IRVolDynamics_Normal")]
	Normal,
	[Description("TT_IRVolDynamics_SigmaBeta")]
	SigmaBeta
}public enum eInflationVolType {
	CPI,
	YOY
}public enum eInstrument {
	YLD,
	MM,
	FUT,
	FRA,
	SW,
	ZC,
	FWD,
	FCC,
	AS,
	SS,
	ZS,
	BFUT,
	BS,
	FW,
	CC,
	NDF,
	RCB,
	FXP,
	BE,
	FUTS,
	FWDS,
	SWS,
	PS,
	QS,
	CDS,
	CDSIndex
}
