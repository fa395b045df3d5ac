/*
 * Declares enumerations that the XML serializer maps to and from text in the FpML-5 confirmation
 * namespace, which XmlTypeAttribute sets on each type. The ItemsChoiceTypeN enums carry
 * IncludeInSchema = false, so a schema exported from these types leaves them out, while the later
 * ...Enum types are exported as simple types with one allowed value per member. For every enum the
 * XML text is the member identifier itself: XmlSerializer writes a value as its name and reads
 * text back only when it matches a member name exactly, including case, and any other text makes
 * deserialization fail. [Serializable] also lets formatters that store enums as their underlying
 * integer persist them, and that integer comes from declaration order starting at zero.
 */
namespace FpML {
    using System.Xml.Serialization;

    /// <summary>
    /// Four members numbered 0 to 3 by position, so a field of this type that is never assigned
    /// holds 0 and reads as commencementDates, which is the text it produces if written.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType28 {
        commencementDates,
        expirationDates,
        relativeCommencementDates,
        relativeExpirationDates,
    }

    /// <summary>
    /// marketDisruptionEvent and marketDisruptionEvents differ only by a trailing s, yet they are
    /// separate values with separate XML text, because matching is on the whole name.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType29 {
        additionalMarketDisruptionEvent,
        marketDisruptionEvent,
        marketDisruptionEvents,
    }

    /// <summary>
    /// Two members, initial = 0 and middleName = 1; like the other choice enums the names are
    /// written exactly as declared, in lower camel case.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType3 {
        initial,
        middleName,
    }

    /// <summary>
    /// Values run levelPercentage = 0 to levelUnit = 3 in alphabetical order, so adding a name in
    /// alphabetical position renumbers every member after it.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType30 {
        levelPercentage,
        levelPrice,
        levelQuantity,
        levelUnit,
    }

    /// <summary>
    /// ItemsChoiceType31 and ItemsChoiceType32 declare the same five names at the same values,
    /// observationEndDate = 0 through observationStartTime = 4, but they are distinct types: a
    /// value of one needs a cast to become the other, and editing one list leaves the other
    /// unchanged.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType31 {
        observationEndDate,
        observationEndTime,
        observationPoint,
        observationStartDate,
        observationStartTime,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType32 {
        observationEndDate,
        observationEndTime,
        observationPoint,
        observationStartDate,
        observationStartTime,
    }

    /// <summary>
    /// Nine members, 0 to 8. ItemsChoiceType35 has the same list with fixingDate where this one has
    /// fixing, both at value 5. An integer cast between the two keeps the position but changes the
    /// XML text.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType33 {
        businessCenters,
        businessCentersReference,
        dateAdjustments,
        dayType,
        endDate,
        fixing,
        numberOfFixings,
        observationFrequency,
        startDate,
    }

    /// <summary>
    /// endDate = 0 and startDate = 1, the same pair and values as ItemsChoiceType38.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType34 {
        endDate,
        startDate,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType35 {
        businessCenters,
        businessCentersReference,
        dateAdjustments,
        dayType,
        endDate,
        fixingDate,
        numberOfFixings,
        observationFrequency,
        startDate,
    }

    /// <summary>
    /// adjustedDate sorts first and takes 0, which moves every shared name up by one compared with
    /// ItemsChoiceType33, for example businessCenters is 1 here and 0 there.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType36 {
        adjustedDate,
        businessCenters,
        businessCentersReference,
        dateAdjustments,
        dateOffset,
        dayType,
        endDate,
        observationFrequency,
        startDate,
    }

    /// <summary>
    /// The largest of the date and product choice lists, 27 members valued 0 to 26. The XML text of
    /// each member depends only on its name. Integer values depend on position, so reordering or
    /// inserting members affects only data stored by value or code that casts integers.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType37 {
        averagingMethod,
        barrier,
        calculation,
        calculationPeriods,
        calculationPeriodsSchedule,
        commodity,
        commodityForward,
        commoditySwap,
        effectiveDate,
        exercise,
        floatingStrikePricePerUnit,
        floatingStrikePricePerUnitSchedule,
        notionalQuantity,
        notionalQuantitySchedule,
        physicalExercise,
        pricingDates,
        quantityReference,
        settlementPeriodsNotionalQuantity,
        strikePricePerUnit,
        strikePricePerUnitSchedule,
        terminationDate,
        totalNotionalQuantity,
        weatherCalculationPeriods,
        weatherCalculationPeriodsReference,
        weatherIndexData,
        weatherIndexStrikeLevel,
        weatherNotionalAmount,
    }

    /// <summary>
    /// Same names and values as ItemsChoiceType34, endDate = 0 and startDate = 1.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType38 {
        endDate,
        startDate,
    }

    /// <summary>
    /// Three members; valueDate sorts last and so is 2, not 0.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType39 {
        currency1ValueDate,
        currency2ValueDate,
        valueDate,
    }

    /// <summary>
    /// Five party and account reference names, 0 to 4, kept in alphabetical order, so
    /// counterpartyReference sits between the buyer and seller names at 2.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType4 {
        buyerAccountReference,
        buyerPartyReference,
        counterpartyReference,
        sellerAccountReference,
        sellerPartyReference,
    }

    /// <summary>
    /// Six members; fixingAdjustment = 0 and payment = 3, with the payer and receiver reference
    /// names around them in alphabetical order.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType40 {
        fixingAdjustment,
        payerAccountReference,
        payerPartyReference,
        payment,
        receiverAccountReference,
        receiverPartyReference,
    }

    /// <summary>
    /// counterCurrencyAmount = 0, notionalAmount = 1, ratio = 2.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType41 {
        counterCurrencyAmount,
        notionalAmount,
        ratio,
    }

    /// <summary>
    /// endDate = 0, fixingDate = 1, numberOfFixings = 2, startDate = 3, which is a subset of the
    /// names in ItemsChoiceType35 at different values.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType42 {
        endDate,
        fixingDate,
        numberOfFixings,
        startDate,
    }

    /// <summary>
    /// counterCurrencyAmount is 1 here but 0 in ItemsChoiceType41, so the two enums cannot be
    /// converted by value.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType43 {
        averageStrikeFixingDates,
        counterCurrencyAmount,
        strike,
    }

    /// <summary>
    /// Four members: haircut and haircutThreshold are 0 and 1, marginRatio and marginRatioThreshold
    /// are 2 and 3.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType44 {
        haircut,
        haircutThreshold,
        marginRatio,
        marginRatioThreshold,
    }

    /// <summary>
    /// 48 product names valued 0 to 47. As a worked position, fra is the 21st name and so has the
    /// value 20, and swap is 40. Only the names reach the XML.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType45 {
        bondOption,
        brokerEquityOption,
        bulletPayment,
        capFloor,
        commodityBasketOption,
        commodityDigitalOption,
        commodityForward,
        commodityOption,
        commodityPerformanceSwap,
        commoditySwap,
        commoditySwaption,
        correlationSwap,
        creditDefaultSwap,
        creditDefaultSwapOption,
        dividendSwapOptionTransactionSupplement,
        dividendSwapTransactionSupplement,
        equityForward,
        equityOption,
        equityOptionTransactionSupplement,
        equitySwapTransactionSupplement,
        fra,
        fxAccrualDigitalOption,
        fxAccrualForward,
        fxAccrualOption,
        fxDigitalOption,
        fxFlexibleForward,
        fxForwardVolatilityAgreement,
        fxOption,
        fxRangeAccrual,
        fxSingleLeg,
        fxSwap,
        fxTargetKnockoutForward,
        fxVarianceSwap,
        fxVolatilitySwap,
        genericProduct,
        instrumentTradeDetails,
        repo,
        returnSwap,
        standardProduct,
        strategy,
        swap,
        swaption,
        termDeposit,
        varianceOptionTransactionSupplement,
        varianceSwap,
        varianceSwapTransactionSupplement,
        volatilitySwap,
        volatilitySwapTransactionSupplement,
    }

    /// <summary>
    /// Two members, accountBeneficiary = 0 and servicingParty = 1.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType46 {
        accountBeneficiary,
        servicingParty,
    }

    /// <summary>
    /// originatingTradeId and originatingTradeIdentifier are separate values with separate XML
    /// text, as are the two replacement names.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType47 {
        originatingTradeId,
        originatingTradeIdentifier,
        replacementTradeId,
        replacementTradeIdentifier,
    }

    /// <summary>
    /// Five members, 0 to 4. The observed and trigger names each come in price and rate forms, with
    /// quotedCurrencyPair between them alphabetically.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType48 {
        observedPrice,
        observedRate,
        quotedCurrencyPair,
        triggerPrice,
        triggerRate,
    }

    /// <summary>
    /// Twelve members valued 0 to 11, in three alphabetical runs: the exerciseIn names, the
    /// reference names and the outstanding names.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType49 {
        exerciseInNotionalAmount,
        exerciseInNotionalSchedule,
        exerciseInNumberOfOptions,
        exerciseInNumberOfUnits,
        notionalReference,
        notionalScheduleReference,
        numberOfOptionsReference,
        numberOfUnitsReference,
        outstandingNotionalAmount,
        outstandingNotionalSchedule,
        outstandingNumberOfOptions,
        outstandingNumberOfUnits,
    }

    /// <summary>
    /// adjustedDate = 0, dateAdjustments = 1, unadjustedDate = 2.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType5 {
        adjustedDate,
        dateAdjustments,
        unadjustedDate,
    }

    /// <summary>
    /// Fifteen members, 0 to 14. It shares the reference and outstanding names with
    /// ItemsChoiceType49 at other values: notionalReference is 6 here and 4 there, because the five
    /// changeIn names and knownAmountReference come first.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType50 {
        changeInKnownAmount,
        changeInNotionalAmount,
        changeInNotionalSchedule,
        changeInNumberOfOptions,
        changeInNumberOfUnits,
        knownAmountReference,
        notionalReference,
        notionalScheduleReference,
        numberOfOptionsReference,
        numberOfUnitsReference,
        outstandingKnownAmount,
        outstandingNotionalAmount,
        outstandingNotionalSchedule,
        outstandingNumberOfOptions,
        outstandingNumberOfUnits,
    }

    /// <summary>
    /// Six members that pair each trade name with its identifier form, fee, new and old, valued 0
    /// to 5.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType51 {
        feeTrade,
        feeTradeIdentifier,
        newTrade,
        newTradeIdentifier,
        oldTrade,
        oldTradeIdentifier,
    }

    /// <summary>
    /// The @ prefix lets the C# keywords long and short serve as member names. It is not part of
    /// the name, so the XML text is long and short. global needs no prefix because it is only a
    /// contextual keyword.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType52 {
        global,
        /// <summary>
        /// Value 1; serialized as the text long.
        /// </summary>
        @long,
        @short,
    }

    /// <summary>
    /// This attribute uses the short name XmlTypeAttribute, resolved through the using
    /// System.Xml.Serialization directive inside the namespace, which must stay for this line to
    /// compile. Fourteen members: change = 2 and increase = 3, while in ItemsChoiceType54, which
    /// has no change, increase = 2.
    /// </summary>
    [System.Serializable]
    [XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType53 {
        additionalEvent,
        amendment,
        change,
        increase,
        novation,
        optionEvent,
        optionExercise,
        optionExpiry,
        originatingEvent,
        terminatingEvent,
        termination,
        trade,
        tradePackage,
        withdrawal,
    }

    /// <summary>
    /// Eleven members, 0 to 10, with the same list and values as ItemsChoiceType60.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType54 {
        additionalEvent,
        amendment,
        increase,
        novation,
        optionExercise,
        originatingEvent,
        terminatingEvent,
        termination,
        trade,
        tradePackage,
        withdrawal,
    }

    /// <summary>
    /// deClear takes value 2 here, so increase is 3, the same as in ItemsChoiceType53 but for a
    /// different reason. The list and values match ItemsChoiceType62.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType55 {
        additionalEvent,
        amendment,
        /// <summary>
        /// Case matters in matching, so only the exact text deClear maps to this value.
        /// </summary>
        deClear,
        increase,
        novation,
        originatingEvent,
        terminatingEvent,
        termination,
        trade,
        tradePackage,
        withdrawal,
    }

    /// <summary>
    /// Like ItemsChoiceType53, this relies on the using directive for the unqualified attribute
    /// name. Four members: endDate = 0, onOrAfterDate = 1, specificDates = 2, startDate = 3.
    /// </summary>
    [System.Serializable]
    [XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType56 {
        endDate,
        onOrAfterDate,
        specificDates,
        startDate,
    }


    /// <summary>
    /// Two members, commencementAccrual = 0 and settlementPeriodAccrual = 1.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType57 {
        commencementAccrual,
        settlementPeriodAccrual,
    }

    /// <summary>
    /// ItemsChoiceType58 and ItemsChoiceType59 are identical lists, each valued 0 to 3, but they
    /// remain distinct types.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType58 {
        letterOfCredit,
        letterOfCreditIdentifier,
        loanContract,
        loanContractIdentifier,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType59 {
        letterOfCredit,
        letterOfCreditIdentifier,
        loanContract,
        loanContractIdentifier,
    }


    /// <summary>
    /// Four dividend payout names, 0 to 3; dividendPayoutConditions sorts first.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType6 {
        dividendPayoutConditions,
        dividendPayoutRatio,
        dividendPayoutRatioCash,
        dividendPayoutRatioNonCash,
    }

    /// <summary>
    /// Same eleven names and values as ItemsChoiceType54.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType60 {
        additionalEvent,
        amendment,
        increase,
        novation,
        optionExercise,
        originatingEvent,
        terminatingEvent,
        termination,
        trade,
        tradePackage,
        withdrawal,
    }

    /// <summary>
    /// Same fourteen names and values as ItemsChoiceType53, 63, 64, 65 and 66. The six types are
    /// still not interchangeable without a cast.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType61 {
        additionalEvent,
        amendment,
        change,
        increase,
        novation,
        optionEvent,
        optionExercise,
        optionExpiry,
        originatingEvent,
        terminatingEvent,
        termination,
        trade,
        tradePackage,
        withdrawal,
    }

    /// <summary>
    /// Same eleven names and values as ItemsChoiceType55, with deClear = 2.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType62 {
        additionalEvent,
        amendment,
        deClear,
        increase,
        novation,
        originatingEvent,
        terminatingEvent,
        termination,
        trade,
        tradePackage,
        withdrawal,
    }

    /// <summary>
    /// Fourteen members, 0 to 13, identical to ItemsChoiceType61.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType63 {
        additionalEvent,
        amendment,
        change,
        increase,
        novation,
        optionEvent,
        optionExercise,
        optionExpiry,
        originatingEvent,
        terminatingEvent,
        termination,
        trade,
        tradePackage,
        withdrawal,
    }

    /// <summary>
    /// Fourteen members, 0 to 13, identical to ItemsChoiceType61.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType64 {
        additionalEvent,
        amendment,
        change,
        increase,
        novation,
        optionEvent,
        optionExercise,
        optionExpiry,
        originatingEvent,
        terminatingEvent,
        termination,
        trade,
        tradePackage,
        withdrawal,
    }

    /// <summary>
    /// Fourteen members, 0 to 13, identical to ItemsChoiceType61.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType65 {
        additionalEvent,
        amendment,
        change,
        increase,
        novation,
        optionEvent,
        optionExercise,
        optionExpiry,
        originatingEvent,
        terminatingEvent,
        termination,
        trade,
        tradePackage,
        withdrawal,
    }

    /// <summary>
    /// Fourteen members, 0 to 13, identical to ItemsChoiceType61.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType66 {
        additionalEvent,
        amendment,
        change,
        increase,
        novation,
        optionEvent,
        optionExercise,
        optionExpiry,
        originatingEvent,
        terminatingEvent,
        termination,
        trade,
        tradePackage,
        withdrawal,
    }

    /// <summary>
    /// Three members: allegedEvent = 0, assertedEvent = 1, proposedMatch = 2.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType67 {
        allegedEvent,
        assertedEvent,
        proposedMatch,
    }

    /// <summary>
    /// Twenty-two asset names valued 0 to 21; basket is 0 and warrant is 21.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType68 {
        basket,
        bond,
        cash,
        commodity,
        convertibleBond,
        curveInstrument,
        deposit,
        equity,
        exchangeTradedFund,
        future,
        fx,
        index,
        loan,
        mortgage,
        mutualFund,
        option,
        rateIndex,
        simpleCreditDefaultSwap,
        simpleFra,
        simpleIrSwap,
        underlyingAsset,
        warrant,
    }


    /// <summary>
    /// Six members, 0 to 5. accruedInterestPrice sorts first and netPrice last.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType7 {
        accruedInterestPrice,
        amountRelativeTo,
        determinationMethod,
        fxConversion,
        grossPrice,
        netPrice,
    }

    /// <summary>
    /// closingLevel = 0 through initialLevelSource = 3.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType8 {
        closingLevel,
        expiringLevel,
        initialLevel,
        initialLevelSource,
    }

    /// <summary>
    /// totalVolatilityCap = 0 and volatilityCapFactor = 1.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation", IncludeInSchema = false)]
    public enum ItemsChoiceType9 {
        totalVolatilityCap,
        volatilityCapFactor,
    }

    /// <summary>
    /// From here the enums omit IncludeInSchema, so schema export includes them, and their members
    /// are PascalCase text such as AutoIncreaseOrDecrease, written exactly as declared.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum LcAutoAdjustEnum {
        AutoDecrease,
        AutoIncrease,
        AutoIncreaseOrDecrease,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum LengthUnitEnum {
        Pages,
        TimeUnit,
    }

    /// <summary>
    /// Five members valued 0 to 4 in declaration order, which is not alphabetical here.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum LimitModelEnum {
        Ping,
        Plus1ToStop,
        Plus1ToPing,
        PushToPing,
        PushToStop,
    }

    /// <summary>
    /// The order is not alphabetical: OffPeak is 2, after Peak, so reordering would change stored
    /// integer values even though the XML text stays the same.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum LoadTypeEnum {
        Base,
        Peak,
        OffPeak,
        BlockHours,
        Custom,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum LoanTradingAccrualSettlementEnum {
        Flat,
        SettledWithAccrued,
        SettledWithoutAccrued,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum LoanTradingAccruingFeeTypeEnum {
        Commitment,
        Facility,
        LetterOfCreditIssuance,
        Ticking,
        Utilization,
    }

    /// <summary>
    /// The XML text is exactly LMA or LSTA, in upper case; lower-case input does not match.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum LoanTradingAssocEnum {
        LMA,
        LSTA,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum LoanTradingDocTypeEnum {
        Distressed,
        Par,
    }

    /// <summary>
    /// Ten members, 0 to 9. Other sits at 2 between the assignment names and the LMA names, so its
    /// value follows position, not meaning.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum LoanTradingFormOfPurchaseEnum {
        Assignment,
        AssignmentOnly,
        Other,
        LMAFundedParticipation,
        LMAFundedRiskParticipation,
        LMARiskParticipation,
        LMARiskToFundedParticipation,
        LMATransferAgreement,
        LMATransferCertificate,
        Participation,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum LoanTradingNonRecurringFeeTypeEnum {
        Amendment,
        Consent,
        Facility,
        FacilityExension,
        Upfront,
        Waiver,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum LoanTradingSettlementTaskStatusEnum {
        Active,
        Cleared,
        Cancelled,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum LoanTradingTypeEnum {
        Primary,
        Secondary,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum LoanTradingVotingRightsEnum {
        PassedOnToBuyer,
        RetainedBySeller,
    }

    /// <summary>
    /// Seven members, 0 to 6; BuyerSplitOneHalf = 0 and SplitFull = 6.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum LoanTransferFeePaidByEnum {
        BuyerSplitOneHalf,
        OneFeePaidByBuyer,
        OneFeePaidBySeller,
        PaidByBuyer,
        PaidBySeller,
        SellerSplitOneHalf,
        SplitFull,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum MarginTypeEnum {
        Cash,
        Instrument,
    }

    /// <summary>
    /// Applicable is 0, so an unassigned field of this type reads as Applicable rather than any of
    /// the other three values.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum MarketDisruptionEventsEnum {
        Applicable,
        NotApplicable,
        AsSpecifiedInMasterAgreement,
        AsSpecifiedInConfirmation,
    }


    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum MetalTitleEnum {
        TransfersWithRiskOfLoss,
        DoesNotTransferWithRiskOfLoss,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum MethodOfAdjustmentEnum {
        CalculationAgent,
        OptionsExchange,
    }


    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum NationalisationOrInsolvencyOrDelistingEventEnum {
        NegotiatedCloseout,
        CancellationAndPayment,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum NegativeInterestRateTreatmentEnum {
        NegativeInterestRateMethod,
        ZeroInterestRateMethod,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum NonCashDividendTreatmentEnum {
        PotentialAdjustmentEvent,
        CashEquivalent,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum NotionalAdjustmentEnum {
        Execution,
        PortfolioRebalancing,
        Standard,
    }

    /// <summary>
    /// Increase = 0 and Decrease = 1; a default value reads as Increase.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum NotionalChangeEnum {
        Increase,
        Decrease,
    }


    /// <summary>
    /// Six members, 0 to 5, kept in declaration order rather than sorted.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum ObligationCategoryEnum {
        Payment,
        BorrowedMoney,
        ReferenceObligationsOnly,
        Bond,
        Loan,
        BondOrLoan,
    }

    /// <summary>
    /// Five members, 0 to 4; CalculationPeriodStartDate is the default at 0.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum PayRelativeToEnum {
        CalculationPeriodStartDate,
        CalculationPeriodEndDate,
        LastPricingDate,
        ResetDate,
        ValuationDate,
    }


    /// <summary>
    /// Payer = 0 and Receiver = 1; an unassigned value is Payer.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum PayerReceiverEnum {
        Payer,
        Receiver,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum PayoutEnum {
        Deferred,
        Immediate,
    }

    /// <summary>
    /// Four single-letter members valued 0 to 3 in the order D, W, M, Y, each serialized as that
    /// one-letter text.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum PeriodEnum {
        D,
        W,
        M,
        Y,
    }

    /// <summary>
    /// Five members, 0 to 4; Explicit comes last at 4.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum PremiumQuoteBasisEnum {
        PercentageOfCallCurrencyAmount,
        PercentageOfPutCurrencyAmount,
        CallCurrencyPerPutCurrency,
        PutCurrencyPerCallCurrency,
        Explicit,
    }

    /// <summary>
    /// PrePaid = 0, PostPaid = 1, Variable = 2, Fixed = 3.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum PremiumTypeEnum {
        PrePaid,
        PostPaid,
        Variable,
        Fixed,
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum PriceExpressionEnum {
        AbsoluteTerms,
        PercentageOfNotional,
    }

    /// <summary>
    /// Put = 0 and Call = 1, so a default value is Put.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum PutCallEnum {
        Put,
        Call,
    }

    /// <summary>
    /// Bid, Ask and Mid are 0, 1 and 2, the same as in QuotationSideEnum. ExercisingPartyPays is 3
    /// and has no counterpart there, so casting it to QuotationSideEnum yields an undefined value.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum QuotationRateTypeEnum {
        Bid,
        Ask,
        Mid,
        ExercisingPartyPays,
    }

    /// <summary>
    /// Three members, 0 to 2, matching the first three of QuotationRateTypeEnum by both name and
    /// value.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public enum QuotationSideEnum {
        Bid,
        Ask,
        Mid,
    }
}
