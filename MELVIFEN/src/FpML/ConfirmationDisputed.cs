/*
 * Mirrors the agreed confirmation but records a dispute, adding reason elements after the
 * accounts. Items holds the disputed trade or event content, and ItemsElementName names the
 * element for each entry. This is required because both increase and termination carry
 * TradeNotionalChange. The two arrays are read and written as parallel lists, and nothing here
 * keeps them in step.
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
    public class ConfirmationDisputed: ResponseMessage {
        
        private object[] itemsField;
        
        private ItemsChoiceType64[] itemsElementNameField;
        
        private Party[] partyField;
        
        private Account[] accountField;
        
        private Reason[] reasonField;

        /// <summary>
        /// An item whose runtime type is not one of these fourteen mappings, or whose paired enum
        /// value names an element of a different type, makes serialization fail.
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
        /// Not serialized itself; on deserialization the serializer fills it alongside Items, so
        /// after reading, index i here names the element that produced Items[i].
        /// </summary>
        [XmlElement("ItemsElementName", Order=1)]
        [XmlIgnore()]
        public ItemsChoiceType64[] ItemsElementName {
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

        /// <summary>
        /// Reasons come last in the element order, after party and account; leaving the array null
        /// writes none.
        /// </summary>
        [XmlElement("reason", Order=4)]
        public Reason[] reason {
            get {
                return reasonField;
            }
            set {
                reasonField = value;
            }
        }
    }
}
