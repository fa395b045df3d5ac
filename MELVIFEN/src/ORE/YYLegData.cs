/*
 * Holds YYLegData for XmlSerializer as parallel arrays: Items for element values and
 * ItemsElementName for the element each value came from, aligned by index in document order. Its
 * TryGet accessors and Length work as in the other leg classes: check the name at i, cast, and
 * return null for any other element.
 */
using System.Xml.Serialization;

namespace ORE {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("YYLegData", Namespace="", IsNullable=false)]
    public class YYLegData : ILegData {
        /// <summary>
        /// Slot values. ObservationLag, Index and FixingDays all arrive here as strings.
        /// </summary>
        private object[] itemsField;
        private ItemsChoiceType2[] itemsElementNameField;
        /// <summary>
        /// Upper bound for the i passed to the TryGet accessors. Valid indexes run from 0 to
        /// Length-1.
        /// </summary>
        public int Length { get { return Items.Length; } }
        /// <summary>
        /// NakedOption is the only bool element in this leg, but the name is still tested before
        /// the type.
        /// </summary>
        public bool? TryGetNakedOption(int i) {
            if (ItemsElementName[i] == ItemsChoiceType2.NakedOption) {
                var o = Items[i];
                if (o is bool) {
                    return (bool)o;
                }
            }
            return null;
        }
        public ORE.values TryGetSpread(int i) {
            if (ItemsElementName[i] == ItemsChoiceType2.Spreads) {
                return Items[i] as ORE.values;
            }
            return null;
        }
        public ORE.gearings TryGetGearing(int i) {
            if (ItemsElementName[i] == ItemsChoiceType2.Gearings) {
                return Items[i] as ORE.gearings;
            }
            return null;
        }
        /// <summary>
        /// Returns null both for a Caps slot whose value is not a caps object and for any slot with
        /// another name.
        /// </summary>
        public ORE.caps TryGetCap(int i) {
            if (ItemsElementName[i] == ItemsChoiceType2.Caps) {
                return Items[i] as ORE.caps;
            }
            return null;
        }
        public ORE.floors TryGetFloor(int i) {
            if (ItemsElementName[i] == ItemsChoiceType2.Floors) {
                return Items[i] as ORE.floors;
            }
            return null;
        }

        /// <summary>
        /// The choice identifier is needed because Index, FixingDays and ObservationLag share the
        /// string type and cannot be told apart by type alone.
        /// </summary>
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlElementAttribute("Caps", typeof(caps))]
        [System.Xml.Serialization.XmlElementAttribute("FixingDays", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("Floors", typeof(floors))]
        [System.Xml.Serialization.XmlElementAttribute("Gearings", typeof(gearings))]
        [System.Xml.Serialization.XmlElementAttribute("Index", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NakedOption", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("ObservationLag", typeof(string))]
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
        public ItemsChoiceType2[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
