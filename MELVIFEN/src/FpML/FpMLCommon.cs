/*
 * Maps FpML confirmation XML to and from objects through XmlSerializer, using an abstract base for
 * references to other elements and a concrete party reference. The base class declares its
 * subtypes with XmlInclude attributes. That lets any member typed as the base be written and read
 * as one of those subtypes, and the serializer records which one in an xsi:type attribute.
 * PartyReference adds one string, serialized as the XML attribute href. Neither class has
 * behaviour or validation, so what a reference points at is settled by whatever code reads these
 * objects.
 */
namespace FpML {
    using System.Xml.Serialization;
    // Reference has no members and serves only as the shared root for polymorphic serialization.
    // Each XmlInclude entry adds that subtype to the mapping XmlSerializer builds for Reference.
    // If a subclass is missing from this list and appears in a Reference-typed member,
    // serialization throws an InvalidOperationException for an unexpected type. So a new reference
    // class must be added here as well as declared. Because the class is abstract, an element read
    // as a plain Reference must carry an xsi:type naming one of the included types, or
    // deserialization fails.
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanTradeReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanContractReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanAllocationReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LetterOfCreditReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacilityReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ValuationScenarioReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ValuationReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SensitivitySetDefinitionReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingParameterDerivativeReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingDataPointCoordinateReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetOrTermPointOrPricingStructureReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FxRateObservableReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FxAccrualTriggerReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FxAccrualStrikeReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FxAccrualPayoffRegionReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FxAccrualAverageStrikeReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FxTargetReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FxTargetPayoffRegionReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FxStrikeReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FxScheduleReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FxPivotReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FxLevelReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FxComplexBarrierBaseReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ValuationDatesReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResetDatesReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RelevantUnderlyingDateReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentDatesReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterestRateStreamReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalculationPeriodDatesReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterestLegCalculationPeriodDatesReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FloatingRateCalculationReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StrikePriceUnderlyingReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StrikePriceBasketReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SettlementPeriodsReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QuantityReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LagReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommodityNotionalAmountReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalculationPeriodsScheduleReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalculationPeriodsReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalculationPeriodsDatesReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssetReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnyAssetReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditEventsReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SettlementTermsReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProtectionTermsReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FixedRateReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpreadScheduleReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ScheduleReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReturnSwapNotionalAmountReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingStructureReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartyTradeIdentifierReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PersonReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartyReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumberOfUnitsReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NumberOfOptionsReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotionalReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotionalAmountReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LegalEntityReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentifiedCurrencyReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeterminationMethodReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessUnitReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessDayAdjustmentsReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessCentersReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AmountReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountReference))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnderlyerReference))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public abstract class Reference {
    }
    /// <summary>
    /// PartyReference is one of the subtypes listed on Reference, so it can stand wherever a
    /// Reference is declared. It also serializes under the same confirmation namespace as its base.
    /// Any new property added here is serialized as a child element unless it is given an attribute
    /// mapping like href below.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public class PartyReference : Reference {
        /// <summary>
        /// DataType IDREF tells XmlSerializer that href holds an XML IDREF, which is a pointer to
        /// the id attribute of another element in the same document. For example, href="party1"
        /// refers to the element carrying id="party1". The serializer does not resolve that pointer
        /// to an object: the property stays a plain string, so callers must look up the target
        /// themselves. A null value leaves the attribute out when the object is written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREF")]
        public System.String href { get; set; }
    }
}
