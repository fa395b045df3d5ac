using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace FpML
{
    /// <summary>
    /// a priori count conditional fixing
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxKnockoutCount
    {

        /// <summary>
        /// Held as a string because the element's schema type is xs:integer, which has no size
        /// limit. Values beyond Int64 therefore survive a round trip unchanged. Callers should
        /// store only integer text such as "3"; null leaves the element out.
        /// </summary>
        private string conditionalFixingsField;

        /// <summary>
        /// This is a non-nullable bool with no Specified companion, so XmlSerializer always writes
        /// it. An unset value goes out as false rather than being left out.
        /// </summary>
        private bool settlementAtKnockoutField;

        /// <summary>
        /// Specifies the number of conditional fixings that must occur
        ///                         before the barrier is active.  The exact type of the quantity is
        ///                         specified using the &lt;descriptivestatistic/&gt; element.  If
        ///                         '1' is specified, the barrier is active immediately.  If the
        ///                         descriptivestatistic is MIN, this is the same as counting
        ///                         actually occurring barrier events.  This value should be no
        ///                         greater than the actual number of scheduled dates.  If the count
        ///                         occurs, the barrier is active on the NEXT valuation date.  If
        ///                         there are less than n/&gt;1 events in any valuation period, barrier
        ///                         behaves as though the barrier doesn't exist before the n/&gt;th
        ///                         event.  If greater than or equal to n/&gt;1, the barrier behaves
        ///                         as though it exists for the whole of the valuation period.  In each
        ///                         case, once the barrier becomes active, it is treated as being
        ///                         active on all subsequent valuation dates.
        /// </summary>
        [XmlElement(DataType = "integer")]
        public string conditionalFixings
        {
            // Plain getter. It does not parse or range-check; the integer meaning applies only in
            // the XML.
            get
            {
                return this.conditionalFixingsField;
            }
            set
            {
                this.conditionalFixingsField = value;
            }
        }

        /// <summary>
        /// Indicates whether or not settlement occurs on the valuation date
        ///                         prior to the earliest knockout.
        /// </summary>
        public bool settlementAtKnockout
        {
            get
            {
                return this.settlementAtKnockoutField;
            }
            set
            {
                this.settlementAtKnockoutField = value;
            }
        }
    }

    /// <summary>
    /// A knockout barrier level
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxKnockoutLevel
    {

        /// <summary>
        /// The element name is chosen from the runtime type. A NonNegativeMoney is written as
        /// &lt;amount&gt; and a decimal as &lt;intrinsicValue&gt;. Any other type cannot be
        /// serialized under this member, and null writes neither element.
        /// </summary>
        private object itemField;

        /// <summary>
        /// This enum has no Specified flag, so targetStyle is always written. When never set it
        /// goes out as the enum's first (zero) member.
        /// </summary>
        private FxTargetStyleEnum targetStyleField;

        private FxSettlementAdjustmentMethodEnum settlementAdjustmentStyleField;

        /// <summary>
        /// This is the companion flag for settlementAdjustmentStyle. XmlSerializer writes the
        /// element only when the flag is true, and sets it to true on read when the element is
        /// present.
        /// </summary>
        private bool settlementAdjustmentStyleFieldSpecified;

        /// <summary>
        /// The two XmlElement attributes form a choice, so only one of amount or intrinsicValue is
        /// present. No choice identifier is needed because the two types differ.
        /// </summary>
        [XmlElement("amount", typeof(NonNegativeMoney))]
        [XmlElement("intrinsicValue", typeof(decimal))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        public FxTargetStyleEnum targetStyle
        {
            get
            {
                return this.targetStyleField;
            }
            set
            {
                this.targetStyleField = value;
            }
        }

        /// <summary>
        /// Describes the settlement options if the remaining target region is
        ///                         less than the full notional. For the Period of AccumulationOption
        ///                         in which it should be triggered, the Option can: a) settle as agreed - full amount
        ///                         b) settle
        ///                         the nominal accrued amount c) settle the lower value and allow the client to take up
        ///                         of to the full
        ///                         amount at the lower value or
        ///                         d) settle the remaining amount at the
        ///                         prevailing market rate.
        /// </summary>
        public FxSettlementAdjustmentMethodEnum settlementAdjustmentStyle
        {
            // A value set here with settlementAdjustmentStyleSpecified left false is not written.
            get
            {
                return this.settlementAdjustmentStyleField;
            }
            set
            {
                this.settlementAdjustmentStyleField = value;
            }
        }

        /// <summary>
        /// The flag must be set to true alongside settlementAdjustmentStyle. Otherwise the assigned
        /// value is silently dropped from the output.
        /// </summary>
        [XmlIgnore]
        public bool settlementAdjustmentStyleSpecified
        {
            get
            {
                return this.settlementAdjustmentStyleFieldSpecified;
            }
            set
            {
                this.settlementAdjustmentStyleFieldSpecified = value;
            }
        }
    }

    /// <summary>
    /// Base type for performance accrual regions
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(FxTargetLinearPayoffRegion))]
    [XmlInclude(typeof(FxTargetConstantPayoffRegion))]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public abstract partial class FxTargetPayoffRegion
    {

        /// <summary>
        /// This is an xs:ID attribute. It must be a valid XML name and unique within the document,
        /// because other elements point at it by reference. Null leaves the attribute out.
        /// </summary>
        private string idField;

        /// <summary>
        /// This is declared on the abstract base, so every payoff region subtype carries the same
        /// id attribute.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }

    /// <summary>
    /// The constant payoff region type
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxTargetConstantPayoffRegion : FxTargetPayoffRegion
    {
        /// <summary>
        /// The Order values on these members fix the element sequence as upperBound, lowerBound, a
        /// second upperBound, payoff, and then physicalSettlement.
        /// </summary>
        private FxTargetRegionUpperBound upperBoundField;
        private FxTargetRegionLowerBound lowerBoundField;
        /// <summary>
        /// This field is written under the same element name "upperBound" as upperBoundField. The
        /// two are told apart only by position: the one before lowerBound goes to upperBound, and
        /// the one after it goes to upperBound1.
        /// </summary>
        private FxTargetRegionUpperBound upperBound1Field;
        private FxTargetConstantPayoff payoffField;
        private FxTargetPhysicalSettlement physicalSettlementField;

        /// <summary
        ///>'Upper observation level for the specific region, specified
        ///                         by periods starting at zero. For the purposes of calculating
        ///                         payments over the a region, for each region the respective
        ///                         percentages of the notional are calculated based on the observation
        ///                         level and the upper and lower bounds. By convention for
        ///                         accumulation options, the final observation period is the amount
        ///                         expected at expiry, whereas for decumulation options, the
        ///                         first observation level is the total notional for the option.'
        /// </summary>
        [XmlElement(Order = 0)]
        public FxTargetRegionUpperBound upperBound
        {
            get
            {
                return this.upperBoundField;
            }
            set
            {
                this.upperBoundField = value;
            }
        }

        /// <summary
        ///>'Lower observation level for the specific region, specified
        ///                         by periods starting at zero. The final level is assumed to be
        ///                         true up to infinity. For the purposes of calculating payments
        ///                         over the a region, for each region the respective percentages
        ///                         of the notional are calculated based on the observation level and
        ///                         the upper and lower bounds. By convention for accumulation
        ///                         options, the final observation period is the amount expected at
        ///                         expiry, whereas for decumulation options, the first observation
        ///                         level is the total notional for the option.'
        /// </summary>
        [XmlElement(Order = 1)]
        public FxTargetRegionLowerBound lowerBound
        {
            get
            {
                return this.lowerBoundField;
            }
            set
            {
                this.lowerBoundField = value;
            }
        }

        /// <summary
        ///>'Upper observation level for the specific region, specified
        ///                         by periods starting at zero. For the purposes of calculating
        ///                         payments over the a region, for each region the respective
        ///                         percentages of the notional are calculated based on the observation
        ///                         level and the upper and lower bounds. By convention for
        ///                         accumulation options, the final observation period is the amount
        ///                         expected at expiry, whereas for decumulation options, the
        ///                         first observation level is the total notional for the option.'
        /// </summary>

        [XmlElement("upperBound", Order = 2)]
        public FxTargetRegionUpperBound upperBound1
        {
            get
            {
                return this.upperBound1Field;
            }
            set
            {
                this.upperBound1Field = value;
            }
        }

        /// <summary
        ///>Describes the constant payoff amount and other amounts due at maturity</summary>
        [XmlElement(Order = 3)]
        public FxTargetConstantPayoff payoff
        {
            get
            {
                return this.payoffField;
            }
            set
            {
                this.payoffField = value;
            }
        }

        /// <summary
        ///>'Describes the settlement options if the summed weights (positive
        ///                         and negative) are less than 100% (on accumulations) or the
        ///                         total notional amount has not been drawn down (by decumulation). For
        ///                         example for accumulations the Option can: a) settle as agreed
        ///                         - full accrual b) settle the current accrued amount c) pay
        ///                         all on the basis of a balance that is less than the full, allowing
        ///                         the client to take up of to the full amount at the lower
        ///                         of the weighted average level and the remaining periods
        ///                         forward levels or d) settle the remaining amount at the
        ///                         prevailing market rate (maturity price). For decumulation
        ///                         you can pay smaller amounts or set these at the forward
        ///                         market rate.'
        /// </summary>
        [XmlElement(Order = 4)]
        public FxTargetPhysicalSettlement physicalSettlement
        {
            get
            {
                return this.physicalSettlementField;
            }
            set
            {
                this.physicalSettlementField = value;
            }
        }
    }

    /// <summary
    ///>Describes the constant payoff region type.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxTargetConstantPayoff
    {
        /// <summary>
        /// These entries are parallel to itemsElementNameField. Entry i is written under the
        /// element name in ItemsElementName[i].
        /// </summary>
        private object[] itemsField;

        /// <summary>
        /// On read, XmlSerializer fills this array in step with Items, one enum value per element
        /// found, in document order.
        /// </summary>
        private ItemsChoiceType40[] itemsElementNameField;

        /// <summary>
        /// Two names share each runtime type: the party references are both PartyReference and the
        /// account references are both AccountReference. So the type alone cannot pick a name, and
        /// the choice identifier decides it.
        /// </summary>
        [XmlElement("fixingAdjustment", typeof(decimal))]
        [XmlElement("payerAccountReference", typeof(AccountReference))]
        [XmlElement("payerPartyReference", typeof(PartyReference))]
        [XmlElement("payment", typeof(PositiveMoney))]
        [XmlElement("receiverAccountReference", typeof(AccountReference))]
        [XmlElement("receiverPartyReference", typeof(PartyReference))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the identifier array itself out of the XML, so the XmlElement attribute
        /// beside it has no effect on output. The array exists only to name each entry of Items.
        /// </summary>
        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType40[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
    }

    /// <summary
    ///>Describes the settlement methods to use at maturity.</summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxTargetPhysicalSettlement
    {

        /// <summary>
        /// None of these members carry an Order, so they are written in declaration order. A null
        /// reference member is left out.
        /// </summary>
        private FxExchangedCurrency exchangedCurrency1Field;

        private FxExchangedCurrency exchangedCurrency2Field;

        /// <summary>
        /// This enum has no Specified flag here, unlike FxKnockoutLevel. It is therefore always
        /// written, and an unset value goes out as the enum's zero member.
        /// </summary>
        private FxSettlementAdjustmentMethodEnum settlementAdjustmentStyleField;

        /// <summary>
        /// strike and strikeReference are separate members. Nothing in this class stops both being
        /// set, and a non-null value is always written.
        /// </summary>
        private FxStrike strikeField;

        private FxStrikeReference strikeReferenceField;

        /// <summary
        ///>Option seller buys the option currency amount if the option
        ///                         buyer exercises the option.</summary>
        public FxExchangedCurrency exchangedCurrency1
        {
            get
            {
                return this.exchangedCurrency1Field;
            }
            set
            {
                this.exchangedCurrency1Field = value;
            }
        }

        /// <summary
        ///>Option buyer receives the counter amount if the option is exercised.</summary>
        public FxExchangedCurrency exchangedCurrency2
        {
            get
            {
                return this.exchangedCurrency2Field;
            }
            set
            {
                this.exchangedCurrency2Field = value;
            }
        }

        /// <summary
        ///>'Describes the settlement options that are to be used at maturity
        ///                         if the remaining target region is less than the full
        ///                         notional. For example the Option can: a) settle as agreed specifying
        ///                         the full amount and strike b) settle
        ///                         the nominal accrued amount c) settle the lower value and allow
        ///                         the client to take up of to the full amount at the lower
        ///                         value or d) settle the remaining amount at the prevailing
        ///                         market rate.'
        /// </summary>
        public FxSettlementAdjustmentMethodEnum settlementAdjustmentStyle
        {
            get
            {
                return this.settlementAdjustmentStyleField;
            }
            set
            {
                this.settlementAdjustmentStyleField = value;
            }
        }

        public FxStrike strike
        {
            get
            {
                return this.strikeField;
            }
            set
            {
                this.strikeField = value;
            }
        }

        /// <summary
        ///>'Frequently, the strike schedule will be expressed by reference
        ///                         to a previously defined strike schedule. In such a case, the
        ///                         &lt;strikeReference/&gt; element is used. In addition, corrections
        ///                         by the reference source or a modifier (for example, the pip value
        ///                         is 0.01 pip when converting between 2 decimal place/pip
        ///                         quotes and 4 decimal place/100ths pip quotes) may need to be
        ///                         made to the strike reference source.'
        /// </summary>
        public FxStrikeReference strikeReference
        {
            get
            {
                return this.strikeReferenceField;
            }
            set
            {
                this.strikeReferenceField = value;
            }
        }
    }

    /// <summary>
    /// Describes a leveraged linear region
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxTargetLinearPayoffRegion : FxTargetPayoffRegion
    {

        /// <summary>
        /// Order values 0 through 7 fix the sequence as exchangedCurrency1, exchangedCurrency2,
        /// strike, counterCurrencyAmount, lowerBound, upperBound, leverage, and then payoffCap.
        /// </summary>
        private FxExchangedCurrency exchangedCurrency1Field;

        private FxExchangedCurrency exchangedCurrency2Field;

        private FxStrike strikeField;

        private NonNegativeAmountSchedule counterCurrencyAmountField;

        /// <summary>
        /// Here lowerBound comes before upperBound, which is the reverse of the first pair in
        /// FxTargetConstantPayoffRegion. Each class reads and writes only its own sequence.
        /// </summary>
        private FxTargetRegionLowerBound lowerBoundField;

        private FxTargetRegionUpperBound upperBoundField;

        private FxTargetLeverage leverageField;

        /// <summary>
        /// Each array entry becomes one &lt;payoffCap&gt; element with no wrapper element. A null
        /// or empty array writes nothing, and on read the array stays null when no payoffCap is
        /// present.
        /// </summary>
        private FxPayoffCap[] payoffCapField;

        /// <summary
        ///>Currency of the notional amount referenced in the target region</summary>
        [XmlElement(Order = 0)]
        public FxExchangedCurrency exchangedCurrency1
        {
            get
            {
                return this.exchangedCurrency1Field;
            }
            set
            {
                this.exchangedCurrency1Field = value;
            }
        }

        /// <summary
        ///>Currency in which the strike settlement calculation is made</summary>
        [XmlElement(Order = 1)]
        public FxExchangedCurrency exchangedCurrency2
        {
            get
            {
                return this.exchangedCurrency2Field;
            }
            set
            {
                this.exchangedCurrency2Field = value;
            }
        }

        /// <summary
        ///>Rate(s) which determine the weightings to be applied for each observation period in
        ///                         the payoff calculation, specified in terms of the first exchangedCurrency1</summary>
        [XmlElement(Order = 2)]
        public FxStrike strike
        {
            get
            {
                return this.strikeField;
            }
            set
            {
                this.strikeField = value;
            }
        }

        /// <summary
        ///>A calculation amount for each period, denominated in the second currency exchanged.</summary>
        [XmlElement(Order = 3)]
        public NonNegativeAmountSchedule counterCurrencyAmount
        {
            get
            {
                return this.counterCurrencyAmountField;
            }
            set
            {
                this.counterCurrencyAmountField = value;
            }
        }

        /// <summary
        ///>'The lower bound specified by periods starting at zero. The
        ///                         final lower bound is assumed to be the same as the preceding
        ///                         bound. For the purposes of calculating payments over the
        ///                         life of the transaction, the respective percentages of the notional
        ///                         are calculated based on the observation level and
        ///                         the upper and lower bounds. By convention for accumulation
        ///                         options, the final observation period is the amount expected
        ///                         at expiry, whereas for decumulation options, the first observation
        ///                         level is the total notional for the option.'
        /// </summary>
        [XmlElement(Order = 4)]
        public FxTargetRegionLowerBound lowerBound
        {
            get
            {
                return this.lowerBoundField;
            }
            set
            {
                this.lowerBoundField = value;
            }
        }

        /// <summary
        ///>'The upper bound specified by periods starting at zero. The
        ///                         final upper bound is assumed to extend to infinity. For the
        ///                         purposes of calculating payments over the life of the
        ///                         transaction, the respective percentages of the notional
        ///                         are calculated based on the observation level and
        ///                         the upper and lower bounds. By convention for accumulation
        ///                         options, the final observation period is the amount expected
        ///                         at expiry, whereas for decumulation options, the first observation
        ///                         level is the total notional for the option.'
        /// </summary>
        [XmlElement(Order = 5)]
        public FxTargetRegionUpperBound upperBound
        {
            get
            {
                return this.upperBoundField;
            }
            set
            {
                this.upperBoundField = value;
            }
        }

        /// <summary
        ///>The second layer of observation periods defined for each individual
        ///                         observation periods specified using the observation level</summary>
        [XmlElement(Order = 6)]
        public FxTargetLeverage leverage
        {
            get
            {
                return this.leverageField;
            }
            set
            {
                this.leverageField = value;
            }
        }

        /// <summary
        ///>Specifies a level at which the payoff stops increasing</summary>
        [XmlElement("payoffCap", Order = 7)]
        public FxPayoffCap[] payoffCap
        {
            get
            {
                return this.payoffCapField;
            }
            set
            {
                this.payoffCapField = value;
            }
        }
    }

    /// <summary>
    /// The multipliers to apply to each of the payoff regions.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxTargetLeverage
    {
        /// <summary>
        /// None of these members have Order, so declaration order is the element order. Moving a
        /// field or property changes the XML sequence.
        /// </summary>
        private ConditionEnum conditionField;
        private FxLevel levelField;
        private FxStrikeReference strikeReferenceField;
        private FxPivotReference pivotReferenceField;
        private FxComplexBarrierBaseReference barrierReferenceField;
        private FxLevelReference levelReferenceField;
        /// <summary>
        /// There is no choice identifier here, because each of the three element names maps to its
        /// own runtime type. Assigning an object of another type to an entry makes serialization
        /// fail.
        /// </summary>
        private object[] itemsField;
        private string idField;

        public ConditionEnum condition
        {
            get
            {
                return this.conditionField;
            }
            set
            {
                this.conditionField = value;
            }
        }

        public FxLevel level
        {
            get
            {
                return this.levelField;
            }
            set
            {
                this.levelField = value;
            }
        }

        public FxStrikeReference strikeReference
        {
            get
            {
                return this.strikeReferenceField;
            }
            set
            {
                this.strikeReferenceField = value;
            }
        }

        public FxPivotReference pivotReference
        {
            get
            {
                return this.pivotReferenceField;
            }
            set
            {
                this.pivotReferenceField = value;
            }
        }

        public FxComplexBarrierBaseReference barrierReference
        {
            get
            {
                return this.barrierReferenceField;
            }
            set
            {
                this.barrierReferenceField = value;
            }
        }

        public FxLevelReference levelReference
        {
            get
            {
                return this.levelReferenceField;
            }
            set
            {
                this.levelReferenceField = value;
            }
        }

        /// <summary>
        /// counterCurrencyAmount, notionalAmount and ratio are picked per entry by runtime type.
        /// The array can mix them, and they are written in array order.
        /// </summary>
        [XmlElement("counterCurrencyAmount", typeof(FxCounterCurrencyAmount))]
        [XmlElement("notionalAmount", typeof(NonNegativeAmountSchedule))]
        [XmlElement("ratio", typeof(Schedule))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <summary>
        /// This is an xs:ID attribute, so it must be unique in the document and a valid XML name.
        /// Null omits it.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }

    /// <summary
    ///>A swap where both legs are determined by the performance of an exchange
    ///                         rate for a specific date range. A performance swap is based on a fixed
    ///                         (in To Currency) strike spread and a percentage change
    ///                         (in From Currency) on a major currency pair. If the currency pair
    ///                         fixing and the notional are in a different currency to the fixed
    ///                         leg payment, then the fixed leg should be considered in the To
    ///                         Currency.</summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxPerformanceSwap : Product
    {
        /// <summary>
        /// Every element member of this class carries Order 0 through 13. A member added without an
        /// Order would violate XmlSerializer's all-or-none rule for this type.
        /// </summary>
        private QuotedCurrencyPair quotedCurrencyPairField;
        private NonNegativeMoney vegaNotionalField;
        private NonNegativeMoney notionalField;
        private FxPerformanceFixedLeg fixedLegField;
        private FxPerformanceFloatingLeg floatingLegField;
        private FxSpotRateSource fixingInformationSourceField;
        private FxFixingScheduleSimple fixingScheduleField;
        /// <summary>
        /// The element name is picked by runtime type. A DateTime is written as
        /// &lt;valuationDate&gt; and an FxValuationDateOffset as &lt;valuationDateOffset&gt;, and
        /// both share Order = 7 because they are alternatives in one slot.
        /// </summary>
        private object itemField;
        private AdjustableOrAdjustedDate settlementDateField;
        /// <summary>
        /// annualizationFactor is a non-nullable decimal with no Specified flag, so it is always
        /// written. An unset value goes out as 0.
        /// </summary>
        private decimal annualizationFactorField;
        /// <summary>
        /// meanAdjustment is likewise always written, as false when unset.
        /// </summary>
        private bool meanAdjustmentField;
        /// <summary>
        /// This is a string holding xs:nonNegativeInteger text, so values such as "0" or "252" are
        /// expected. Null leaves the element out, and no range check happens in this class.
        /// </summary>
        private string numberOfReturnsField;
        /// <summary>
        /// Each entry is one flat &lt;additionalPayment&gt; element, and null or empty writes none.
        /// </summary>
        private Payment[] additionalPaymentField;
        private FxCashSettlementSimple cashSettlementField;

        /// <summary>
        /// Order = 0 puts quotedCurrencyPair first among this class's own elements. Members
        /// inherited from Product are handled under Product's own ordering.
        /// </summary>
        [XmlElement(Order = 0)]
        public QuotedCurrencyPair quotedCurrencyPair
        {
            get
            {
                return this.quotedCurrencyPairField;
            }
            set
            {
                this.quotedCurrencyPairField = value;
            }
        }

        [XmlElement(Order = 1)]
        public NonNegativeMoney vegaNotional
        {
            get
            {
                return this.vegaNotionalField;
            }
            set
            {
                this.vegaNotionalField = value;
            }
        }

        [XmlElement(Order = 2)]
        public NonNegativeMoney notional
        {
            get
            {
                return this.notionalField;
            }
            set
            {
                this.notionalField = value;
            }
        }

        [XmlElement(Order = 3)]
        public FxPerformanceFixedLeg fixedLeg
        {
            get
            {
                return this.fixedLegField;
            }
            set
            {
                this.fixedLegField = value;
            }
        }

        [XmlElement(Order = 4)]
        public FxPerformanceFloatingLeg floatingLeg
        {
            get
            {
                return this.floatingLegField;
            }
            set
            {
                this.floatingLegField = value;
            }
        }

        /// <summary>
        /// Reference source where the rate fixings can be found.
        /// </summary>
        [XmlElement(Order = 5)]
        public FxSpotRateSource fixingInformationSource
        {
            get
            {
                return this.fixingInformationSourceField;
            }
            set
            {
                this.fixingInformationSourceField = value;
            }
        }

        /// <summary>
        /// Defines the fixing dates over which the performance is calculated.
        /// </summary>
        [XmlElement(Order = 6)]
        public FxFixingScheduleSimple fixingSchedule
        {
            get
            {
                return this.fixingScheduleField;
            }
            set
            {
                this.fixingScheduleField = value;
            }
        }

        /// <summary>
        /// DataType = "date" writes only the calendar date, so any time-of-day part of the DateTime
        /// is discarded. For example, 14:30 on a given day is written as just that day.
        /// </summary>
        [XmlElement("valuationDate", typeof(DateTime), DataType = "date", Order = 7)]
        [XmlElement("valuationDateOffset", typeof(FxValuationDateOffset), Order = 7)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [XmlElement(Order = 8)]
        public AdjustableOrAdjustedDate settlementDate
        {
            get
            {
                return this.settlementDateField;
            }
            set
            {
                this.settlementDateField = value;
            }
        }

        [XmlElement(Order = 9)]
        public decimal annualizationFactor
        {
            get
            {
                return this.annualizationFactorField;
            }
            set
            {
                this.annualizationFactorField = value;
            }
        }

        [XmlElement(Order = 10)]
        public bool meanAdjustment
        {
            get
            {
                return this.meanAdjustmentField;
            }
            set
            {
                this.meanAdjustmentField = value;
            }
        }

        /// <summary>
        /// Because the type is a string, a negative or non-numeric value is not rejected by the
        /// property itself.
        /// </summary>
        [XmlElement(DataType = "nonNegativeInteger", Order = 11)]
        public string numberOfReturns
        {
            get
            {
                return this.numberOfReturnsField;
            }
            set
            {
                this.numberOfReturnsField = value;
            }
        }

        [XmlElement("additionalPayment", Order = 12)]
        public Payment[] additionalPayment
        {
            get
            {
                return this.additionalPaymentField;
            }
            set
            {
                this.additionalPaymentField = value;
            }
        }

        [XmlElement(Order = 13)]
        public FxCashSettlementSimple cashSettlement
        {
            get
            {
                return this.cashSettlementField;
            }
            set
            {
                this.cashSettlementField = value;
            }
        }
    }

    /// <summary>
    /// A fixed leg for a performance swap.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxPerformanceFixedLeg : FxPerformanceLeg
    {
        /// <summary>
        /// fixedRate is a decimal with no Specified flag, so it is always written, as 0 when unset.
        /// </summary>
        private decimal fixedRateField;

        public decimal fixedRate
        {
            get
            {
                return this.fixedRateField;
            }
            set
            {
                this.fixedRateField = value;
            }
        }
    }

    /// <summary>
    /// Base type that defines the payer and receiver for an FX performance
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(FxPerformanceFloatingLeg))]
    [XmlInclude(typeof(FxPerformanceFixedLeg))]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public abstract partial class FxPerformanceLeg
    {
        /// <summary>
        /// No Order attributes are present, so payer party, payer account, receiver party and
        /// receiver account are written in this declaration order. Null members are omitted.
        /// </summary>
        private PartyReference payerPartyReferenceField;
        private AccountReference payerAccountReferenceField;
        private PartyReference receiverPartyReferenceField;
        private AccountReference receiverAccountReferenceField;

        public PartyReference payerPartyReference
        {
            get
            {
                return this.payerPartyReferenceField;
            }
            set
            {
                this.payerPartyReferenceField = value;
            }
        }

        public AccountReference payerAccountReference
        {
            get
            {
                return this.payerAccountReferenceField;
            }
            set
            {
                this.payerAccountReferenceField = value;
            }
        }

        public PartyReference receiverPartyReference
        {
            get
            {
                return this.receiverPartyReferenceField;
            }
            set
            {
                this.receiverPartyReferenceField = value;
            }
        }

        public AccountReference receiverAccountReference
        {
            get
            {
                return this.receiverAccountReferenceField;
            }
            set
            {
                this.receiverAccountReferenceField = value;
            }
        }
    }

    /// <summary>
    /// A floating leg for a performance swap.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxPerformanceFloatingLeg : FxPerformanceLeg
    {
    }

    /// <summary
    ///>A schedule of fixing dates.</summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxFixingScheduleSimple
    {

        /// <summary>
        /// Both startDate and endDate are DateTime, so the runtime type cannot choose the element
        /// name. ItemsElementName supplies the name for each entry by position.
        /// </summary>
        private DateTime[] itemsField;

        private ItemsChoiceType38[] itemsElementNameField;

        private DayTypeEnum dayTypeField;

        /// <summary>
        /// dayType is written only when this flag is true, and XmlSerializer sets it on read when
        /// &lt;dayType&gt; appears.
        /// </summary>
        private bool dayTypeFieldSpecified;

        /// <summary>
        /// businessCentersReference and businessCenters are both plain members, and each is written
        /// when non-null. Nothing here enforces that only one is used.
        /// </summary>
        private BusinessCentersReference businessCentersReferenceField;

        private BusinessCenters businessCentersField;

        /// <summary>
        /// Each date becomes its own &lt;fixingDate&gt; element, with the time of day discarded by
        /// DataType = "date". Null or empty writes no fixing dates.
        /// </summary>
        private DateTime[] fixingDateField;

        /// <summary>
        /// DataType = "date" drops the time of day from every startDate and endDate written.
        /// </summary>
        [XmlElement("endDate", typeof(DateTime), DataType = "date")]
        [XmlElement("startDate", typeof(DateTime), DataType = "date")]
        [XmlChoiceIdentifier("ItemsElementName")]
        public DateTime[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the identifier array out of the XML, and it serves only as the choice
        /// identifier for Items.
        /// </summary>
        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType38[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }

        /// <summary
        ///>Used in conjunction with frequency or period, to specify when
        ///                         that frequency or period is to be observed - on specified
        ///                         business days, on any day (i.e. regardless of whether or not
        ///                         these days are business days), on calendar days (i.e., every
        ///                         7th, 14th, 28th days irrespective of business days) or on
        ///                         trading days for a specified index.</summary>
        public DayTypeEnum dayType
        {
            get
            {
                return this.dayTypeField;
            }
            set
            {
                this.dayTypeField = value;
            }
        }

        /// <summary>
        /// Setting dayType without setting this flag to true leaves dayType out of the output.
        /// </summary>
        [XmlIgnore]
        public bool dayTypeSpecified
        {
            get
            {
                return this.dayTypeFieldSpecified;
            }
            set
            {
                this.dayTypeFieldSpecified = value;
            }
        }

        /// <summary
        ///>A reference to a set of business centers.</summary>
        public BusinessCentersReference businessCentersReference
        {
            get
            {
                return this.businessCentersReferenceField;
            }
            set
            {
                this.businessCentersReferenceField = value;
            }
        }

        public BusinessCenters businessCenters
        {
            get
            {
                return this.businessCentersField;
            }
            set
            {
                this.businessCentersField = value;
            }
        }

        /// <summary
        ///>Dates are specified in an array.</summary>
        [XmlElement("fixingDate", DataType = "date")]
        public DateTime[] fixingDate
        {
            get
            {
                return this.fixingDateField;
            }
            set
            {
                this.fixingDateField = value;
            }
        }
    }

    /// <summary
    ///>Commodity Product Derived from the Base Product.</summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class GenericProduct : Product
    {
        /// <summary>
        /// multiLeg is written only when multiLegSpecified is true. A false value with the flag set
        /// is still written as false.
        /// </summary>
        private bool multiLegField;

        private bool multiLegFieldSpecified;

        /// <summary>
        /// This is typed as the Reference base because the choice mixes AccountReference and
        /// PartyReference. Each runtime value must still be one of those two.
        /// </summary>
        private Reference[] itemsField;

        private ItemsChoiceType4[] itemsElementNameField;

        private SimplePayment premiumField;

        private AdjustableDate2 effectiveDateField;

        private AdjustableDate2 expirationDateField;

        private AdjustableDate2 terminationDateField;

        /// <summary>
        /// The array members below (underlyer, notional, grade, settlementPeriods, strike, feature,
        /// paymentFrequency, resetFrequency, settlementCurrency, additionalPayment) each repeat
        /// flat under their own element name. Null or empty arrays write nothing.
        /// </summary>
        private TradeUnderlyer2[] underlyerField;

        private CashflowNotional[] notionalField;

        private GenericCommodityGrade[] gradeField;

        private GenericCommodityDeliveryPeriod[] settlementPeriodsField;

        /// <summary>
        /// loadType, quantity, numberOfOptions and settlementType each have a Specified flag. Their
        /// values are written only when the matching flag is true, and reading sets the flag when
        /// the element is present.
        /// </summary>
        private LoadTypeEnum loadTypeField;

        private bool loadTypeFieldSpecified;

        /// <summary>
        /// quantity defaults to 0. Because quantitySpecified starts false, a zero quantity is not
        /// written unless the flag is set.
        /// </summary>
        private decimal quantityField;

        private bool quantityFieldSpecified;

        private CommodityQuantityFrequency quantityFrequencyField;

        private FixedPrice fixedPriceField;

        private InterconnectionPoint interconnectionPointField;

        /// <summary>
        /// optionEntitlement has no Specified flag, so it is always written at Order 16, as 0 when
        /// never set. numberOfOptions, by contrast, can be left out.
        /// </summary>
        private decimal optionEntitlementField;
        /// <summary>
        /// numberOfOptions is a decimal, so fractional counts are representable. This class sets no
        /// limit on them.
        /// </summary>
        private decimal numberOfOptionsField;
        private bool numberOfOptionsFieldSpecified;
        /// <summary>
        /// optionType is a class reference, so null omits the element; no Specified flag is needed.
        /// </summary>
        private OptionType optionTypeField;
        private AdjustableDate2 commencementDateField;
        private GenericExerciseStyle exerciseStyleField;
        private GenericOptionStrike[] strikeField;

        private GenericProductFeature[] featureField;

        private GenericFrequency[] paymentFrequencyField;

        private GenericResetFrequency[] resetFrequencyField;

        private IdentifiedCurrency[] settlementCurrencyField;

        private SettlementTypeEnum settlementTypeField;

        private bool settlementTypeFieldSpecified;

        private Payment[] additionalPaymentField;

        /// <summary>
        /// Orders 0 through 27 fix the element sequence of this class. A new element member must
        /// get an Order value of its own to keep XmlSerializer's all-or-none rule.
        /// </summary>
        [XmlElement(Order = 0)]
        public bool multiLeg
        {
            get
            {
                return this.multiLegField;
            }
            set
            {
                this.multiLegField = value;
            }
        }

        [XmlIgnore]
        public bool multiLegSpecified
        {
            get
            {
                return this.multiLegFieldSpecified;
            }
            set
            {
                this.multiLegFieldSpecified = value;
            }
        }

        /// <summary>
        /// Every choice alternative has Order = 1 because they all fill one position in the
        /// sequence. buyerPartyReference, counterpartyReference and sellerPartyReference share the
        /// PartyReference type, so ItemsElementName picks the name.
        /// </summary>
        [XmlElement("buyerAccountReference", typeof(AccountReference), Order = 1)]
        [XmlElement("buyerPartyReference", typeof(PartyReference), Order = 1)]
        [XmlElement("counterpartyReference", typeof(PartyReference), Order = 1)]
        [XmlElement("sellerAccountReference", typeof(AccountReference), Order = 1)]
        [XmlElement("sellerPartyReference", typeof(PartyReference), Order = 1)]
        [XmlChoiceIdentifier("ItemsElementName")]
        public Reference[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <summary>
        /// Order = 2 on an XmlIgnore member has no effect on output, because the member itself is
        /// never written.
        /// </summary>
        [XmlElement("ItemsElementName", Order = 2)]
        [XmlIgnore]
        public ItemsChoiceType4[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }

        /// <summary
        ///>Option premium.</summary>
        [XmlElement(Order = 3)]
        public SimplePayment premium
        {
            get
            {
                return this.premiumField;
            }
            set
            {
                this.premiumField = value;
            }
        }

        /// <summary
        ///>First valid starting date for Commodity trades. May be modified for
        ///                         holidays if a value is given for holiday.</summary>
        [XmlElement(Order = 4)]
        public AdjustableDate2 effectiveDate
        {
            get
            {
                return this.effectiveDateField;
            }
            set
            {
                this.effectiveDateField = value;
            }
        }

        /// <summary
        ///>Special adjustment for options expiration date and rules.</summary>
        [XmlElement(Order = 5)]
        public AdjustableDate2 expirationDate
        {
            get
            {
                return this.expirationDateField;
            }
            set
            {
                this.expirationDateField = value;
            }
        }

        /// <summary
        ///>Final ending date for Commodity Transaction. May be modified by Holiday
        ///                         calendar date.</summary>
        [XmlElement(Order = 6)]
        public AdjustableDate2 terminationDate
        {
            get
            {
                return this.terminationDateField;
            }
            set
            {
                this.terminationDateField = value;
            }
        }

        /// <summary
        ///>One or more underlyer/reference items.</summary>
        [XmlElement("underlyer", Order = 7)]
        public TradeUnderlyer2[] underlyer
        {
            get
            {
                return this.underlyerField;
            }
            set
            {
                this.underlyerField = value;
            }
        }

        /// <summary
        ///>The calculation amount of the commodity transaction or the amount
        ///                         that will be purchased or delivered as per the conditions.</summary>
        [XmlElement("notional", Order = 8)]
        public CashflowNotional[] notional
        {
            get
            {
                return this.notionalField;
            }
            set
            {
                this.notionalField = value;
            }
        }

        [XmlElement("grade", Order = 9)]
        public GenericCommodityGrade[] grade
        {
            get
            {
                return this.gradeField;
            }
            set
            {
                this.gradeField = value;
            }
        }

        /// <summary
        ///>If periods defined and quantityFrequency not defined then each quantity
        ///                         for each period will be in notionalQuantities schedule.</summary>
        [XmlElement("settlementPeriods", Order = 10)]
        public GenericCommodityDeliveryPeriod[] settlementPeriods
        {
            get
            {
                return this.settlementPeriodsField;
            }
            set
            {
                this.settlementPeriodsField = value;
            }
        }

        /// <summary
        ///>Type of Load for Electrical deliveries.</summary>
        [XmlElement(Order = 11)]
        public LoadTypeEnum loadType
        {
            get
            {
                return this.loadTypeField;
            }
            set
            {
                this.loadTypeField = value;
            }
        }

        /// <summary>
        /// Leaving this flag false drops loadType from the output even when it has been assigned.
        /// </summary>
        [XmlIgnore]
        public bool loadTypeSpecified
        {
            get
            {
                return this.loadTypeFieldSpecified;
            }
            set
            {
                this.loadTypeFieldSpecified = value;
            }
        }

        /// <summary
        ///>Overall quantity that will be bought and delivered. If quantityFrequency
        ///                         defined, this is the quantity per quantityFrequency.</summary>
        [XmlElement(Order = 12)]
        public decimal quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        /// <summary>
        /// This flag must be set to true along with quantity, or the quantity is not written.
        /// </summary>
        [XmlIgnore]
        public bool quantitySpecified
        {
            get
            {
                return this.quantityFieldSpecified;
            }
            set
            {
                this.quantityFieldSpecified = value;
            }
        }

        /// <summary
        ///>If periodic quantities (e.g., 'Bloc' power NERC delivery, or 'strip'), period
        ///                         for quantity.</summary>
        [XmlElement(Order = 13)]
        public CommodityQuantityFrequency quantityFrequency
        {
            get
            {
                return this.quantityFrequencyField;
            }
            set
            {
                this.quantityFrequencyField = value;
            }
        }

        /// <summary
        ///>The price per commodity delivered. If quantityFrequency is specified
        ///                         this is the fixed price paid for each commodity period</summary>
        [XmlElement(Order = 14)]
        public FixedPrice fixedPrice
        {
            get
            {
                return this.fixedPriceField;
            }
            set
            {
                this.fixedPriceField = value;
            }
        }

        /// <summary
        ///>Physical entry and exit point for delivery should be specified here.</summary>
        [XmlElement(Order = 15)]
        public InterconnectionPoint interconnectionPoint
        {
            get
            {
                return this.interconnectionPointField;
            }
            set
            {
                this.interconnectionPointField = value;
            }
        }

        [XmlElement(Order = 16)]
        public decimal optionEntitlement
        {
            get
            {
                return this.optionEntitlementField;
            }
            set
            {
                this.optionEntitlementField = value;
            }
        }
 
        [XmlElement(Order = 17)]
        public decimal numberOfOptions
        {
            get
            {
                return this.numberOfOptionsField;
            }
            set
            {
                this.numberOfOptionsField = value;
            }
        }

        /// <summary>
        /// This is the companion flag for numberOfOptions and works the same way as the other
        /// *Specified flags.
        /// </summary>
        [XmlIgnore]
        public bool numberOfOptionsSpecified
        {
            get
            {
                return this.numberOfOptionsFieldSpecified;
            }
            set
            {
                this.numberOfOptionsFieldSpecified = value;
            }
        }

        [XmlElement(Order = 18)]
        public OptionType optionType
        {
            get
            {
                return this.optionTypeField;
            }
            set
            {
                this.optionTypeField = value;
            }
        }

        [XmlElement(Order = 19)]
        public AdjustableDate2 commencementDate
        {
            get
            {
                return this.commencementDateField;
            }
            set
            {
                this.commencementDateField = value;
            }
        }

        [XmlElement(Order = 20)]
        public GenericExerciseStyle exerciseStyle
        {
            get
            {
                return this.exerciseStyleField;
            }
            set
            {
                this.exerciseStyleField = value;
            }
        }

        [XmlElement("strike", Order = 21)]
        public GenericOptionStrike[] strike
        {
            get
            {
                return this.strikeField;
            }
            set
            {
                this.strikeField = value;
            }
        }

        /// <summary
        ///>Specifies any features of the transaction not provided for above.</summary>
        [XmlElement("feature", Order = 22)]
        public GenericProductFeature[] feature
        {
            get
            {
                return this.featureField;
            }
            set
            {
                this.featureField = value;
            }
        }

        [XmlElement("paymentFrequency", Order = 23)]
        public GenericFrequency[] paymentFrequency
        {
            get
            {
                return this.paymentFrequencyField;
            }
            set
            {
                this.paymentFrequencyField = value;
            }
        }

        [XmlElement("resetFrequency", Order = 24)]
        public GenericResetFrequency[] resetFrequency
        {
            get
            {
                return this.resetFrequencyField;
            }
            set
            {
                this.resetFrequencyField = value;
            }
        }

        /// <summary
        ///>Settlement currency for payments and will include premium currency for OTC
        ///                         or options.</summary>
        [XmlElement("settlementCurrency", Order = 25)]
        public IdentifiedCurrency[] settlementCurrency
        {
            get
            {
                return this.settlementCurrencyField;
            }
            set
            {
                this.settlementCurrencyField = value;
            }
        }

        /// <summary
        ///>Specifies whether a transaction is to be settled physically or in cash.
        ///                         If not present, the settlement type should be determined from
        ///                         the product type or any other contract details.</summary>
        [XmlElement(Order = 26)]
        public SettlementTypeEnum settlementType
        {
            get
            {
                return this.settlementTypeField;
            }
            set
            {
                this.settlementTypeField = value;
            }
        }

        /// <summary>
        /// When this flag is false, &lt;settlementType&gt; is left out. Readers must then work out
        /// the settlement type without it.
        /// </summary>
        [XmlIgnore]
        public bool settlementTypeSpecified
        {
            get
            {
                return this.settlementTypeFieldSpecified;
            }
            set
            {
                this.settlementTypeFieldSpecified = value;
            }
        }

        [XmlElement("additionalPayment", Order = 27)]
        public Payment[] additionalPayment
        {
            get
            {
                return this.additionalPaymentField;
            }
            set
            {
                this.additionalPaymentField = value;
            }
        }
    }
}
