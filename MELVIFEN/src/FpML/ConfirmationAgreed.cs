/*
 * Describes agreement to a confirmation, carrying one or more trade or event items followed by
 * parties and accounts. Because increase and termination share TradeNotionalChange, the runtime
 * type cannot tell the serializer which element to emit. Items is therefore paired with
 * ItemsElementName, which records the element name at each index. Callers must set both arrays
 * together.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics;

namespace FpML {
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [Serializable()]
    public class ConfirmationAgreed: ResponseMessage {
        
        private object[] itemsField;
        
        private ItemsChoiceType63[] itemsElementNameField;
        
        private Party[] partyField;
        
        private Account[] accountField;

        /// <summary>
        /// increase and termination both map to TradeNotionalChange, so the matching
        /// ItemsElementName entry is what decides which of the two names a TradeNotionalChange item
        /// is written under.
        /// </summary>
        [XmlElement("additionalEvent", typeof(AdditionalEvent), Order=0)]
        [XmlElement("amendment", typeof(TradeAmendmentContent), Order=0)]
        [XmlElement("change", typeof(TradeChangeContent), Order=0)]
        [XmlElement("increase", typeof(TradeNotionalChange), Order=0)]
        [XmlElement("novation", typeof(TradeNovationContent), Order=0)]
        [XmlElement("optionEvent", typeof(OptionEvent), Order=0)]
        [XmlElement("optionExercise", typeof(OptionExercise), Order=0)]
        [XmlElement("optionExpiry", typeof(OptionExpiry), Order=0)]
        [XmlElement("originatingEvent", typeof(OriginatingEvent), Order=0)]
        [XmlElement("terminatingEvent", typeof(TerminatingEvent), Order=0)]
        [XmlElement("termination", typeof(TradeNotionalChange), Order=0)]
        [XmlElement("trade", typeof(Trade), Order=0)]
        [XmlElement("tradePackage", typeof(TradePackage), Order=0)]
        [XmlElement("withdrawal", typeof(Withdrawal), Order=0)]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items {
            get {
                return itemsField;
            }
            set {
                itemsField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this array out of the XML, so its Order is not used. It must hold one
        /// entry per item at the same index, and on reading it is filled from the element names
        /// found. Example: Items holding a Trade then a TradeNotionalChange needs entries for trade
        /// and termination at indices 0 and 1.
        /// </summary>
        [XmlElement("ItemsElementName", Order=1)]
        [XmlIgnore()]
        public ItemsChoiceType63[] ItemsElementName {
            get {
                return itemsElementNameField;
            }
            set {
                itemsElementNameField = value;
            }
        }
        
        [XmlElement("party", Order=2)]
        public Party[] party {
            get {
                return partyField;
            }
            set {
                partyField = value;
            }
        }
        
        [XmlElement("account", Order=3)]
        public Account[] account {
            get {
                return accountField;
            }
            set {
                accountField = value;
            }
        }
    }
}
