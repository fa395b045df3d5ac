/*
 * Holds three optional notional exchange flags: initial, final and amortizing. Each value uses the
 * @bool type and is paired with a Specified flag of built-in bool, marked XmlIgnore. That flag
 * decides whether the element is written and records whether the element was read.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class exchanges {
    
    private @bool notionalInitialExchangeField;
    
    private bool notionalInitialExchangeFieldSpecified;
    
    private @bool notionalFinalExchangeField;
    
    private bool notionalFinalExchangeFieldSpecified;
    
    private @bool notionalAmortizingExchangeField;
    
    private bool notionalAmortizingExchangeFieldSpecified;
    
    /// <summary>
    /// Reading a document without NotionalInitialExchange leaves this value at its default and the
    /// Specified flag false, so consumers should check the flag before trusting the value.
    /// </summary>
    public @bool NotionalInitialExchange {
        get {
            return this.notionalInitialExchangeField;
        }
        set {
            this.notionalInitialExchangeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotionalInitialExchangeSpecified {
        get {
            return this.notionalInitialExchangeFieldSpecified;
        }
        set {
            this.notionalInitialExchangeFieldSpecified = value;
        }
    }
    
    /// <summary>
    /// Example: NotionalFinalExchange set while NotionalFinalExchangeSpecified is false serializes
    /// with no NotionalFinalExchange element at all.
    /// </summary>
    public @bool NotionalFinalExchange {
        get {
            return this.notionalFinalExchangeField;
        }
        set {
            this.notionalFinalExchangeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotionalFinalExchangeSpecified {
        get {
            return this.notionalFinalExchangeFieldSpecified;
        }
        set {
            this.notionalFinalExchangeFieldSpecified = value;
        }
    }
    
    /// <summary>
    /// Works the same way. The three flag pairs are independent, so any subset of them can appear.
    /// </summary>
    public @bool NotionalAmortizingExchange {
        get {
            return this.notionalAmortizingExchangeField;
        }
        set {
            this.notionalAmortizingExchangeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotionalAmortizingExchangeSpecified {
        get {
            return this.notionalAmortizingExchangeFieldSpecified;
        }
        set {
            this.notionalAmortizingExchangeFieldSpecified = value;
        }
    }
}
