/*
 * Declares XML-serializable enumerations in the auth.031.001.01 namespace: a message status code
 * list, a record status code list and an item-choice enum. No member carries an XmlEnumAttribute,
 * so XmlSerializer writes and reads each value as the member name itself, and renaming a member
 * changes the XML text.
 */
namespace MELVIFEN.FinancialInstrumentReportingStatusAdviceV01 {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// IncludeInSchema=false keeps this enum out of schemas exported for the namespace. It shares
    /// its name with an enum in another namespace, and the two do not clash.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.031.001.01", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        Cd,
        
        Prtry,
    }
    
    /// <summary>
    /// XmlRoot lets the enum be serialized on its own as an element named
    /// ReportingMessageStatus1Code; implicit values run 0 (ACPT) to 8 (CRPT).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.031.001.01")]
    [System.Xml.Serialization.XmlRootAttribute("ReportingMessageStatus1Code", Namespace="urn:iso:std:iso:20022:tech:xsd:auth.031.001.01", IsNullable=false)]
    public enum ReportingMessageStatus1Code {
        
        ACPT,
        
        ACTC,
        
        PART,
        
        RCVD,
        
        RJCT,
        
        RMDR,
        
        WARN,
        
        INCF,
        
        CRPT,
    }
    
    /// <summary>
    /// Shares ACPT, RCVD, RJCT and WARN with ReportingMessageStatus1Code, but at different
    /// positions (RCVD is 3 there and 3 here, WARN is 6 in both, RJCT is 4 here); only the names,
    /// not the ints, are what XML carries.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:auth.031.001.01")]
    [System.Xml.Serialization.XmlRootAttribute("ReportingRecordStatus1Code", Namespace="urn:iso:std:iso:20022:tech:xsd:auth.031.001.01", IsNullable=false)]
    public enum ReportingRecordStatus1Code {
        
        ACPT,
        
        ACPD,
        
        PDNG,
        
        RCVD,
        
        RJCT,
        
        RJPD,
        
        WARN,
    }
}
