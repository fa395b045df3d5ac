/*
 * Holds FloatingLegData for XmlSerializer: Items stores its child element values and
 * ItemsElementName stores the matching element names, both indexed by position in document order.
 * Each TryGet accessor reads one slot, checks its name and casts, returning null when the slot is
 * of another kind. Length bounds the indexes.
 */
using System.Xml.Serialization;

namespace ORE {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("FloatingLegData", Namespace="", IsNullable=false)]
    public class FloatingLegData : ILegData {
        
        /// <summary>
        /// Element values by position. A slot's meaning comes from itemsElementNameField at the
        /// same index, not from the value's type.
        /// </summary>
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        public int Length { get { return Items.Length; } }
        public bool? TryGetNakedOption(int i) {
            // Six element names here map to bool (HasSubPeriods, IncludeSpread, IsAveraged,
            // IsInArrears, IsNotResettingXCCY, NakedOption), so matching the name is what picks
            // out NakedOption.
            if (ItemsElementName[i] == ItemsChoiceType.NakedOption) {
                var o = Items[i];
                if (o is bool) {
                    return (bool)o;
                }
            }
            return null;
        }
        /// <summary>
        /// Example: with names Index, Spreads, Gearings, TryGetSpread(1) returns the values object,
        /// while TryGetSpread(0) and TryGetSpread(2) return null.
        /// </summary>
        public ORE.values TryGetSpread(int i) {
            if (ItemsElementName[i] == ItemsChoiceType.Spreads) {
                return Items[i] as ORE.values;
            }
            return null;
        }
        public ORE.gearings TryGetGearing(int i) {
            if (ItemsElementName[i] == ItemsChoiceType.Gearings) {
                return Items[i] as ORE.gearings;
            }
            return null;
        }
        public ORE.caps TryGetCap(int i) {
            if (ItemsElementName[i] == ItemsChoiceType.Caps) {
                return Items[i] as ORE.caps;
            }
            return null;
        }
        public ORE.floors TryGetFloor(int i) {
            if (ItemsElementName[i] == ItemsChoiceType.Floors) {
                return Items[i] as ORE.floors;
            }
            return null;
        }

        /// <summary>
        /// Each XmlElement pairs an element name with the type its slot holds, and the serializer
        /// rejects writing a slot whose value type differs from its name's type. FixingDays is
        /// xs:integer and is kept as a string.
        /// </summary>
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlElementAttribute("Caps", typeof(caps))]
        [System.Xml.Serialization.XmlElementAttribute("FixingDays", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("Floors", typeof(floors))]
        [System.Xml.Serialization.XmlElementAttribute("Gearings", typeof(gearings))]
        [System.Xml.Serialization.XmlElementAttribute("HasSubPeriods", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("IncludeSpread", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("Index", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IsAveraged", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("IsInArrears", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("IsNotResettingXCCY", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("NakedOption", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("Spreads", typeof(values))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this array out of the XML. It is filled during reading and consulted
        /// during writing, so it must stay the same length as Items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
