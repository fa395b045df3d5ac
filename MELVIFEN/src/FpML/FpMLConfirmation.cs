namespace FpML {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum AccrualReferenceAmountTypeEnum {
        
        /// <remarks/>
        Commitment,
        
        /// <remarks/>
        Funded,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Unfunded,
        
        /// <remarks/>
        Unutilized,
        
        /// <remarks/>
        Utilized,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum AmountAdjustmentEnum {
        
        /// <remarks/>
        Decrease,
        
        /// <remarks/>
        Increase,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum AveragingInOutEnum {
        
        /// <remarks/>
        In,
        
        /// <remarks/>
        Out,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum AveragingMethodEnum {
        
        /// <remarks/>
        Unweighted,
        
        /// <remarks/>
        Weighted,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum BreakageCalculatedByEnum {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Agent Bank")]
        AgentBank,
        
        /// <remarks/>
        Lender,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum BullionTypeEnum {
        
        /// <remarks/>
        Gold,
        
        /// <remarks/>
        Palladium,
        
        /// <remarks/>
        Platinum,
        
        /// <remarks/>
        Silver,
        
        /// <remarks/>
        Rhodium,
        
        /// <remarks/>
        RhodiumSponge,
        
        /// <remarks/>
        Iridium,
        
        /// <remarks/>
        Ruthenium,
        
        /// <remarks/>
        Osmium,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum BusinessDayConventionEnum {
        
        /// <remarks/>
        FOLLOWING,
        
        /// <remarks/>
        FRN,
        
        /// <remarks/>
        MODFOLLOWING,
        
        /// <remarks/>
        PRECEDING,
        
        /// <remarks/>
        MODPRECEDING,
        
        /// <remarks/>
        NEAREST,
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        NotApplicable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum BuySellEnum {
        
        /// <remarks/>
        Buyer,
        
        /// <remarks/>
        Seller,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum CalculationAgentPartyEnum {
        
        /// <remarks/>
        ExercisingParty,
        
        /// <remarks/>
        NonExercisingParty,
        
        /// <remarks/>
        AsSpecifiedInMasterAgreement,
        
        /// <remarks/>
        AsSpecifiedInStandardTermsSupplement,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum CalendarSourceEnum {
        
        /// <remarks/>
        ListedOption,
        
        /// <remarks/>
        Future,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum CallingPartyEnum {
        
        /// <remarks/>
        InitialBuyer,
        
        /// <remarks/>
        InitialSeller,
        
        /// <remarks/>
        Either,
        
        /// <remarks/>
        AsDefinedInMasterAgreement,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum CollateralValueAllocationEnum {
        
        /// <remarks/>
        Buffer,
        
        /// <remarks/>
        Full,
        
        /// <remarks/>
        ExcessOverMargin,
        
        /// <remarks/>
        Margin,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum CommissionDenominationEnum {
        
        /// <remarks/>
        BPS,
        
        /// <remarks/>
        Percentage,
        
        /// <remarks/>
        CentsPerShare,
        
        /// <remarks/>
        FixedAmount,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum CommodityBullionSettlementDisruptionEnum {
        
        /// <remarks/>
        Negotiation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Cancellation and Payment")]
        CancellationandPayment,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum CommodityKnockEnum {
        
        /// <remarks/>
        In,
        
        /// <remarks/>
        Out,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum CommodityReturnCalculationFormulaEnum {
        
        /// <remarks/>
        SimpleFormula,
        
        /// <remarks/>
        CompoundFormula,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum CompoundingMethodEnum {
        
        /// <remarks/>
        Flat,
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Straight,
        
        /// <remarks/>
        SpreadExclusive,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum ConditionEnum {
        
        /// <remarks/>
        AtOrAbove,
        
        /// <remarks/>
        AtOrBelow,
        
        /// <remarks/>
        Above,
        
        /// <remarks/>
        Below,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum ConditionsPrecedentMetEnum {
        
        /// <remarks/>
        No,
        
        /// <remarks/>
        Waived,
        
        /// <remarks/>
        Yes,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum DayOfWeekEnum {
        
        /// <remarks/>
        MON,
        
        /// <remarks/>
        TUE,
        
        /// <remarks/>
        WED,
        
        /// <remarks/>
        THU,
        
        /// <remarks/>
        FRI,
        
        /// <remarks/>
        SAT,
        
        /// <remarks/>
        SUN,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum DayTypeEnum {
        
        /// <remarks/>
        Business,
        
        /// <remarks/>
        Calendar,
        
        /// <remarks/>
        CommodityBusiness,
        
        /// <remarks/>
        CurrencyBusiness,
        
        /// <remarks/>
        ExchangeBusiness,
        
        /// <remarks/>
        ScheduledTradingDay,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum DealtCurrencyEnum {
        
        /// <remarks/>
        ExchangedCurrency1,
        
        /// <remarks/>
        ExchangedCurrency2,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum DeliveryDatesEnum {
        
        /// <remarks/>
        CalculationPeriod,
        
        /// <remarks/>
        FirstNearby,
        
        /// <remarks/>
        SecondNearby,
        
        /// <remarks/>
        ThirdNearby,
        
        /// <remarks/>
        FourthNearby,
        
        /// <remarks/>
        FifthNearby,
        
        /// <remarks/>
        SixthNearby,
        
        /// <remarks/>
        SeventhNearby,
        
        /// <remarks/>
        EighthNearby,
        
        /// <remarks/>
        NinthNearby,
        
        /// <remarks/>
        TenthNearby,
        
        /// <remarks/>
        EleventhNearby,
        
        /// <remarks/>
        TwelfthNearby,
        
        /// <remarks/>
        ThirteenthNearby,
        
        /// <remarks/>
        FourteenthNearby,
        
        /// <remarks/>
        FifteenthNearby,
        
        /// <remarks/>
        SixteenthNearby,
        
        /// <remarks/>
        SeventeenthNearby,
        
        /// <remarks/>
        EighteenthNearby,
        
        /// <remarks/>
        NineteenthNearby,
        
        /// <remarks/>
        TwentiethNearby,
        
        /// <remarks/>
        TwentyFirstNearby,
        
        /// <remarks/>
        TwentySecondNearby,
        
        /// <remarks/>
        TwentyThirdNearby,
        
        /// <remarks/>
        TwentyFourthNearby,
        
        /// <remarks/>
        TwentyFifthNearby,
        
        /// <remarks/>
        TwentySixthNearby,
        
        /// <remarks/>
        TwentySeventhNearby,
        
        /// <remarks/>
        TwentyEighthNearby,
        
        /// <remarks/>
        TwentyNinthNearby,
        
        /// <remarks/>
        ThirtiethNearby,
        
        /// <remarks/>
        ThirtyFirstNearby,
        
        /// <remarks/>
        ThirtySecondNearby,
        
        /// <remarks/>
        ThirtyThirdNearby,
        
        /// <remarks/>
        ThirtyFourthNearby,
        
        /// <remarks/>
        ThirtyFifthNearby,
        
        /// <remarks/>
        ThirtySixthNearby,
        
        /// <remarks/>
        ThirtySeventhNearby,
        
        /// <remarks/>
        ThirtyEighthNearby,
        
        /// <remarks/>
        ThirtyNinthNearby,
        
        /// <remarks/>
        FortiethNearby,
        
        /// <remarks/>
        FortyFirstNearby,
        
        /// <remarks/>
        FortySecondNearby,
        
        /// <remarks/>
        FortyThirdNearby,
        
        /// <remarks/>
        FortyFourthNearby,
        
        /// <remarks/>
        FortyFifthNearby,
        
        /// <remarks/>
        FortySixthNearby,
        
        /// <remarks/>
        FortySeventhNearby,
        
        /// <remarks/>
        FortyEighthNearby,
        
        /// <remarks/>
        FortyNinthNearby,
        
        /// <remarks/>
        FiftiethNearby,
        
        /// <remarks/>
        FiftyFirstNearby,
        
        /// <remarks/>
        FiftySecondNearby,
        
        /// <remarks/>
        FiftyThirdNearby,
        
        /// <remarks/>
        FiftyFourthNearby,
        
        /// <remarks/>
        FiftyFifthNearby,
        
        /// <remarks/>
        FiftySixthNearby,
        
        /// <remarks/>
        FiftySeventhNearby,
        
        /// <remarks/>
        FiftyEighthNearby,
        
        /// <remarks/>
        FiftyNinthNearby,
        
        /// <remarks/>
        Spot,
        
        /// <remarks/>
        FirstNearbyWeek,
        
        /// <remarks/>
        SecondNearbyWeek,
        
        /// <remarks/>
        ThirdNearbyWeek,
        
        /// <remarks/>
        FourthNearbyWeek,
        
        /// <remarks/>
        FifthNearbyWeek,
        
        /// <remarks/>
        SixthNearbyWeek,
        
        /// <remarks/>
        SeventhNearbyWeek,
        
        /// <remarks/>
        EighthNearbyWeek,
        
        /// <remarks/>
        NinthNearbyWeek,
        
        /// <remarks/>
        TenthNearbyWeek,
        
        /// <remarks/>
        EleventhNearbyWeek,
        
        /// <remarks/>
        TwelfthNearbyWeek,
        
        /// <remarks/>
        ThirteenthNearbyWeek,
        
        /// <remarks/>
        FourteenthNearbyWeek,
        
        /// <remarks/>
        FifteenthNearbyWeek,
        
        /// <remarks/>
        SixteenthNearbyWeek,
        
        /// <remarks/>
        SeventeenthNearbyWeek,
        
        /// <remarks/>
        EighteenthNearbyWeek,
        
        /// <remarks/>
        NineteenthNearbyWeek,
        
        /// <remarks/>
        TwentiethNearbyWeek,
        
        /// <remarks/>
        TwentyFirstNearbyWeek,
        
        /// <remarks/>
        TwentySecondNearbyWeek,
        
        /// <remarks/>
        TwentyThirdNearbyWeek,
        
        /// <remarks/>
        TwentyFourthearbyWeek,
        
        /// <remarks/>
        TwentyFifthNearbyWeek,
        
        /// <remarks/>
        TwentySixthNearbyWeek,
        
        /// <remarks/>
        TwentySeventhNearbyWeek,
        
        /// <remarks/>
        TwentyEighthNearbyWeek,
        
        /// <remarks/>
        TwentyNinthNearbyWeek,
        
        /// <remarks/>
        ThirtiethNearbyWeek,
        
        /// <remarks/>
        ThirtyFirstNearbyWeek,
        
        /// <remarks/>
        ThirtySecondNearbyWeek,
        
        /// <remarks/>
        ThirtyThirdNearbyWeek,
        
        /// <remarks/>
        ThirtyFourthNearbyWeek,
        
        /// <remarks/>
        ThirtyFifthNearbyWeek,
        
        /// <remarks/>
        ThirtySixthNearbyWeek,
        
        /// <remarks/>
        ThirtySeventhNearbyWeek,
        
        /// <remarks/>
        ThirtyEighthNearbyWeek,
        
        /// <remarks/>
        ThirtyNinthNearbyWeek,
        
        /// <remarks/>
        FortiethNearbyWeek,
        
        /// <remarks/>
        FortyFirstNearbyWeek,
        
        /// <remarks/>
        FortySecondNearbyWeek,
        
        /// <remarks/>
        FortyThirdNearbyWeek,
        
        /// <remarks/>
        FortyFourthNearbyWeek,
        
        /// <remarks/>
        FortyFifthNearbyWeek,
        
        /// <remarks/>
        FortySixthNearbyWeek,
        
        /// <remarks/>
        FortySeventhNearbyWeek,
        
        /// <remarks/>
        FortyEighthNearbyWeek,
        
        /// <remarks/>
        FortyNinthNearbyWeek,
        
        /// <remarks/>
        FiftiethNearbyWeek,
        
        /// <remarks/>
        FiftyFirstNearbyWeek,
        
        /// <remarks/>
        FiftySecondNearbyWeek,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum DeliveryNearbyTypeEnum {
        
        /// <remarks/>
        CalculationPeriod,
        
        /// <remarks/>
        NearbyMonth,
        
        /// <remarks/>
        NearbyWeek,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public enum DeliveryTypeEnum {
        
        /// <remarks/>
        Firm,
        
        /// <remarks/>
        Interruptible,
    }
}
