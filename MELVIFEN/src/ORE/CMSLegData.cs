/*
 * Holds CMSLegData for XmlSerializer as two parallel arrays: Items has each child element's value
 * in document order, and ItemsElementName has the name of the element at the same index. Each
 * TryGet accessor checks the name at index i before casting. One loop over 0 to Length-1 can
 * therefore ask every accessor about each slot.
 */
using System.Xml.Serialization;

namespace ORE {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("CMSLegData", Namespace="", IsNullable=false)]
    public class CMSLegData : ILegData {
        private object[] itemsField;
        private ItemsChoiceType3[] itemsElementNameField;
        /// <summary>
        /// Reads Items.Length, so it throws while Items is null, and it assumes ItemsElementName is
        /// at least as long.
        /// </summary>
        public int Length { get { return Items.Length; } }
        /// <summary>
        /// Returns the bool at i only when the slot is named NakedOption. The name test is needed
        /// because IsInArrears also stores a bool. Any other slot yields null.
        /// </summary>
        public bool? TryGetNakedOption(int i) {
            if (ItemsElementName[i] == ItemsChoiceType3.NakedOption) {
                var o = Items[i];
                if (o is bool) {
                    return (bool)o;
                }
            }
            return null;
        }
        /// <summary>
        /// Example: for elements Index then Spreads, TryGetSpread(0) is null and TryGetSpread(1) is
        /// the values object. The as cast gives null, not an exception, when the type does not
        /// match.
        /// </summary>
        public ORE.values TryGetSpread(int i) {
            if (ItemsElementName[i] == ItemsChoiceType3.Spreads) {
                return Items[i] as ORE.values;
            }
            return null;
        }
        public ORE.gearings TryGetGearing(int i) {
            if (ItemsElementName[i] == ItemsChoiceType3.Gearings) {
                return Items[i] as ORE.gearings;
            }
            return null;
        }
        public ORE.caps TryGetCap(int i) {
            if (ItemsElementName[i] == ItemsChoiceType3.Caps) {
                return Items[i] as ORE.caps;
            }
            return null;
        }
        public ORE.floors TryGetFloor(int i) {
            if (ItemsElementName[i] == ItemsChoiceType3.Floors) {
                return Items[i] as ORE.floors;
            }
            return null;
        }

        /// <summary>
        /// The choice identifier lets the serializer tell apart names that share a type, such as
        /// Index and FixingDays, which are both strings. FixingDays is xs:integer and is kept as a
        /// string of digits.
        /// </summary>
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlElementAttribute("Caps", typeof(caps))]
        [System.Xml.Serialization.XmlElementAttribute("FixingDays", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("Floors", typeof(floors))]
        [System.Xml.Serialization.XmlElementAttribute("Gearings", typeof(gearings))]
        [System.Xml.Serialization.XmlElementAttribute("Index", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IsInArrears", typeof(bool))]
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
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
