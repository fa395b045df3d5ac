/*
 * Declares enumerations for XmlSerializer in the auth.016.001.01 namespace: fixed code lists whose
 * XmlRoot names match their type names, and four ItemChoiceType enums marked
 * IncludeInSchema=false. No member has an XmlEnumAttribute, so each value's XML text is its member
 * name, and text that matches no member makes deserialization throw. Values are implicit, starting
 * at 0 in declaration order, so reordering members leaves the XML unchanged but changes the int
 * behind each value. Codes such as OTHR, ILQD and SIZE recur in several enums; each enum is a
 * separate type, so they never collide.
 */
namespace MELVIFEN.FinancialInstrumentReportingTransactionReportV01 {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Eleven members take the values 0 to 10; default(AuthorityExchangeReason1Code) is CAFI, the
    /// first one declared.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01")]
    [System.Xml.Serialization.XmlRootAttribute("AuthorityExchangeReason1Code", Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IsNullable=false)]
    public enum AuthorityExchangeReason1Code {
        
        CAFI,
        
        ADHR,
        
        CABC,
        
        CABB,
        
        CADB,
        
        CADU,
        
        CAEB,
        
        CAIX,
        
        CAMB,
        
        CASB,
        
        CATV,
    }
    
    /// <summary>
    /// The 26 members are not in alphabetical order, so BBSW, declared last, has the int 25, and
    /// sorting by value does not sort by code text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01")]
    [System.Xml.Serialization.XmlRootAttribute("BenchmarkCurveName2Code", Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IsNullable=false)]
    public enum BenchmarkCurveName2Code {
        
        WIBO,
        
        TREA,
        
        TIBO,
        
        TLBO,
        
        SWAP,
        
        STBO,
        
        PRBO,
        
        PFAN,
        
        NIBO,
        
        MAAA,
        
        MOSP,
        
        LIBO,
        
        LIBI,
        
        JIBA,
        
        ISDA,
        
        GCFR,
        
        FUSW,
        
        EUCH,
        
        EUUS,
        
        EURI,
        
        EONS,
        
        EONA,
        
        CIBO,
        
        CDOR,
        
        BUBO,
        
        BBSW,
    }
    
    /// <summary>
    /// Two members, so default(CancelledStatusReason15Code) is CANI (0) and CSUB is 1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01")]
    [System.Xml.Serialization.XmlRootAttribute("CancelledStatusReason15Code", Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IsNullable=false)]
    public enum CancelledStatusReason15Code {
        
        CANI,
        
        CSUB,
    }
    
    /// <summary>
    /// INTC is the only member, at 0, so every default-initialised field of this type holds INTC.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01")]
    [System.Xml.Serialization.XmlRootAttribute("InternalPartyRole1Code", Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IsNullable=false)]
    public enum InternalPartyRole1Code {
        
        INTC,
    }
    
    /// <summary>
    /// Kept out of exported schemas; BsisPts, MntryVal, Pctg and Yld map to the ints 0 to 3.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        BsisPts,
        
        MntryVal,
        
        Pctg,
        
        Yld,
    }
    
    /// <summary>
    /// Same members as ItemChoiceType in the status advice namespace, but it is a different C# type
    /// with a different XML namespace, so values cannot be assigned between the two without a cast.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        Cd,
        
        Prtry,
    }
    
    /// <summary>
    /// XmlSerializer matches enum text case-sensitively, so LEI and MIC must appear in upper case,
    /// and Intl and Prsn in mixed case, exactly as declared.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IncludeInSchema=false)]
    public enum ItemChoiceType2 {
        
        Intl,
        
        LEI,
        
        MIC,
        
        Prsn,
    }
    
    /// <summary>
    /// Shares MntryVal with ItemChoiceType but at a different position: ItemChoiceType.MntryVal is
    /// 1, so casting it to ItemChoiceType3 gives NmnlVal, not MntryVal.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IncludeInSchema=false)]
    public enum ItemChoiceType3 {
        
        MntryVal,
        
        NmnlVal,
        
        Unit,
    }
    
    /// <summary>
    /// NORE is the only member and also the default value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01")]
    [System.Xml.Serialization.XmlRootAttribute("NoReasonCode", Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IsNullable=false)]
    public enum NoReasonCode {
        
        NORE,
    }
    
    /// <summary>
    /// OTHR is 4 here but 2 in OptionType2Code, so a cast between the two enums does not carry OTHR
    /// across.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01")]
    [System.Xml.Serialization.XmlRootAttribute("OptionStyle7Code", Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IsNullable=false)]
    public enum OptionStyle7Code {
        
        AMER,
        
        ASIA,
        
        BERM,
        
        EURO,
        
        OTHR,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01")]
    [System.Xml.Serialization.XmlRootAttribute("OptionType2Code", Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IsNullable=false)]
    public enum OptionType2Code {
        
        CALL,
        
        PUTO,
        
        OTHR,
    }
    
    /// <summary>
    /// PHYS is 0 and is the default; CASH is 2.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01")]
    [System.Xml.Serialization.XmlRootAttribute("PhysicalTransferType4Code", Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IsNullable=false)]
    public enum PhysicalTransferType4Code {
        
        PHYS,
        
        OPTL,
        
        CASH,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01")]
    [System.Xml.Serialization.XmlRootAttribute("PriceStatus1Code", Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IsNullable=false)]
    public enum PriceStatus1Code {
        
        PNDG,
        
        NOAP,
    }
    
    /// <summary>
    /// Declared DAYS, MNTH, WEEK, YEAR, so comparing values follows that order (DAYS 0 up to YEAR
    /// 3).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01")]
    [System.Xml.Serialization.XmlRootAttribute("RateBasis1Code", Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IsNullable=false)]
    public enum RateBasis1Code {
        
        DAYS,
        
        MNTH,
        
        WEEK,
        
        YEAR,
    }
    
    /// <summary>
    /// MTCH is 0 and is therefore the default, even though it is not the first code alphabetically.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01")]
    [System.Xml.Serialization.XmlRootAttribute("RegulatoryTradingCapacity1Code", Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IsNullable=false)]
    public enum RegulatoryTradingCapacity1Code {
        
        MTCH,
        
        DEAL,
        
        AOTC,
    }
    
    /// <summary>
    /// ILQD is 3 and SIZE 5 here, against 2 and 3 in ReportingWaiverType3Code; name-based XML keeps
    /// them matching, but an int cast between the two enums does not.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01")]
    [System.Xml.Serialization.XmlRootAttribute("ReportingWaiverType1Code", Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IsNullable=false)]
    public enum ReportingWaiverType1Code {
        
        OILQ,
        
        NLIQ,
        
        PRIC,
        
        ILQD,
        
        RFPT,
        
        SIZE,
    }
    
    /// <summary>
    /// Thirteen members take the values 0 to 12; BENC is the default.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01")]
    [System.Xml.Serialization.XmlRootAttribute("ReportingWaiverType3Code", Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IsNullable=false)]
    public enum ReportingWaiverType3Code {
        
        BENC,
        
        ACTX,
        
        ILQD,
        
        SIZE,
        
        CANC,
        
        AMND,
        
        SDIV,
        
        RPRI,
        
        DUPL,
        
        LRGS,
        
        TNCP,
        
        TPAC,
        
        XFPH,
    }
    
    /// <summary>
    /// Four members with values 0 to 3; SESH is declared first, so it is the default.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01")]
    [System.Xml.Serialization.XmlRootAttribute("Side5Code", Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IsNullable=false)]
    public enum Side5Code {
        
        SESH,
        
        SELL,
        
        SSEX,
        
        UNDI,
    }
    
    /// <summary>
    /// DECR is 0 and INCR 1, so an unset value reads as DECR.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01")]
    [System.Xml.Serialization.XmlRootAttribute("VariationType1Code", Namespace="urn:iso:std:iso:20022:tech:xsd:auth.016.001.01", IsNullable=false)]
    public enum VariationType1Code {
        
        DECR,
        
        INCR,
    }
}
