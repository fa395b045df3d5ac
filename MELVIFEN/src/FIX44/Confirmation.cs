using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
	/// <summary>
	/// (Confirmation) Summarizes the economic details of an execution or aggregated executions and provides for the process of matching, affirming, or
	/// rejecting the trade for clearing and settlement.
	/// </summary>
	public class Confirmation : Message  //CfmX
	{
		public string ConfirmID { get; set; } //CfmFldI
		public string ConfirmRefID { get; set; } //CfmFldCRI
		public string? ConfirmReqID { get; set; } //CfmFldI
		public eConfirmTransType ConfirmTransType { get; set; } //CfmFldI

		public eConfirmType ConfirmType { get; set; }

		public bool? CopyMsgIndicator { get; set; } //CfmFldCRI

		public bool? LegalConfirm { get; set; } //CfmFldCRI
		public eConfirmStatus ConfirmStatus { get; set; } //CfmFldCRI
		public string? AllocID { get; set; } //CfmFldRC
		public string? SecondaryAllocID { get; set; } //CfmFldRC
        public string? IndividualAllocID { get; set; } //CfmFldRC
        /// <summary>
        /// Nullable, so the element is omitted when no time was given.
        /// </summary>
        public UtcTimeStamp? TransactTime { get; set; } //CfmFldRC

		public LocalMarketDate? TradeDate { get; set; } //CfmFldRC

		public Instrument? Instrument { get; set; } //CfmFldRC
		public InstrumentExtension? InstrumentExtension { get; set; } //CfmFldRC
		public FinancingDetails? FinancingDetails { get; set; } //CfmFldRC
		public YieldData? YieldData { get; set; } //CfmFldRC


		/// <summary>
		/// Non-nullable, so a default of zero is always serialized even when no allocation quantity
		/// was set.
		/// </summary>
		public decimal AllocQty { get; set; } //CfmFldRC

		public eQtyType? QtyType { get; set; } //CfmFldRC

		public eSide Side { get; set; } //CfmFldRC

		public string? Currency { get; set; } //CfmFldRC

		public string? LastMkt { get; set; } //CfmFldRC

		public string? AllocAccount { get; set; } //CfmFldC
		public int? AllocAcctIDSource { get; set; } //CfmFldC

		public eAllocAccountType? AllocAccountType { get; set; } //CfmFldC

		/// <summary>
		/// Non-nullable like AllocQty, so an unset average price still goes out as zero.
		/// </summary>
		public decimal AvgPx { get; set; } //CfmFldRC

		public int? AvgPxPrecision { get; set; } //CfmFldC

		public ePriceType? PriceType { get; set; } //CfmFldC

		public decimal? AvgParPx { get; set; } //CfmFldC

		public SpreadOrBenchmarkCurveData? SpreadOrBenchmarkCurveData { get; set; } //CfmFldC

		public decimal? ReportedPx { get; set; } //CfmFldC

		public string? Text { get; set; } //CfmFldC
		/// <summary>
		/// Meant to hold the length of EncodedText; nothing here keeps the two in step, so callers
		/// setting one must set the other.
		/// </summary>
		public int? EncodedTextLen { get; set; } //CfmFldC
		public string? EncodedText { get; set; } //CfmFldC

		public eProcessCode? ProcessCode { get; set; } //CfmFldC
		/// <summary>
		/// Non-nullable, so an unset gross trade amount is written as zero rather than left out.
		/// </summary>
		public decimal GrossTradeAmt { get; set; } //CfmFldC

		public int? NumDaysInterest { get; set; } //CfmFldC

		public LocalMarketDate? ExDate { get; set; } //CfmFldC

		public decimal? AccruedInterestRate { get; set; } //CfmFldC

		public decimal? AccruedInterestAmt { get; set; } //CfmFldC
		public decimal? InterestAtMaturity { get; set; } //CfmFldC
		public decimal? EndAccruedInterestAmt { get; set; } //CfmFldC

		public decimal? StartCash { get; set; } //CfmFldC
		public decimal? EndCash { get; set; } //CfmFldC

		public decimal? Concession { get; set; } //CfmFldC

		public decimal? TotalTakedown { get; set; } //CfmFldC

		/// <summary>
		/// Non-nullable, so an unset net money value is written as zero rather than left out.
		/// </summary>
		public decimal NetMoney { get; set; } //CfmFldC

		public decimal? MaturityNetMoney { get; set; } //CfmFldC
		public decimal? SettlCurrAmt { get; set; } //CfmFldC
		public string? SettlCurrency { get; set; } //CfmFldC
		public decimal? SettlCurrFxRate { get; set; } //CfmFldC

		public eSettlCurrFxRateCalc? SettlCurrFxRateCalc { get; set; } //CfmFldC

		public eSettlType? SettlType { get; set; } //CfmFldC

		public LocalMarketDate? SettlDate { get; set; } //CfmFldC

		public SettlInstructionsData? SettlInstructionsData { get; set; } //CfmFldC

		public CommissionData? CommissionData { get; set; } //CfmFldC

		public decimal? SharedCommission { get; set; } //CfmFldC

        /// <summary>
        /// Each party is written as its own repeated Pty element directly under the message, with
        /// no wrapping list element; an empty list writes nothing.
        /// </summary>
        [XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new();

        [XmlElement(ElementName = "OrdAlloc")]
        public List<OrdAlloc> NoOrders { get; set; } = new();

		[XmlElement(ElementName = "TrdRegTS")]
        public List<TrdRegTimestamps> NoTrdRegTimestamps { get; set; } = new();

        /// <summary>
        /// Repeated Undly elements hold the underlying instruments; starts empty, so callers add to
        /// it rather than replacing a null.
        /// </summary>
        [XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new(); //CfmFldCRI

		/// <summary>
		/// Legs are written as repeated Leg elements; an empty list means a single-instrument
		/// confirmation with no Leg output.
		/// </summary>
		[XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new(); //CfmFldCRI

		[XmlElement(ElementName = "Cpcty")]
        public List<CpctyConf> NoCapacities { get; set; } = new();

		[XmlElement(ElementName = "Stip")]
        public List<Stipulations> NoStipulations { get; set; } = new();

		[XmlElement(ElementName = "MiscFees")]
        public List<MiscFees> NoMiscFees { get; set; } = new();
	}
}
