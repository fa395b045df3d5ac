/*
 * Holds CMSSpreadLegData for XmlSerializer with the same parallel-array layout as CMSLegData:
 * Items has element values in document order, and ItemsElementName records the element name at
 * each index. The TryGet accessors compare that name before casting and return null for a slot of
 * any other kind.
 */
using System.Xml.Serialization;

namespace ORE {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("CMSSpreadLegData", Namespace="", IsNullable=false)]
    public class CMSSpreadLegData : ILegData {
        private object[] itemsField;
        private ItemsChoiceType4[] itemsElementNameField;
        /// <summary>
        /// Counts Items only, so indexing ItemsElementName up to this bound fails if the two arrays
        /// differ in length.
        /// </summary>
        public int Length { get { return Items.Length; } }
        /// <summary>
        /// A bool slot may be NakedOption or IsInArrears, so the element name, not the value's
        /// type, decides what is returned.
        /// </summary>
        public bool? TryGetNakedOption(int i) {
            if (ItemsElementName[i] == ItemsChoiceType4.NakedOption) {
                var o = Items[i];
                if (o is bool) {
                    return (bool)o;
                }
            }
            return null;
        }
        public ORE.values TryGetSpread(int i) {
            if (ItemsElementName[i] == ItemsChoiceType4.Spreads) {
                return Items[i] as ORE.values;
            }
            return null;
        }
        public ORE.gearings TryGetGearing(int i) {
            if (ItemsElementName[i] == ItemsChoiceType4.Gearings) {
                return Items[i] as ORE.gearings;
            }
            return null;
        }
        public ORE.caps TryGetCap(int i) {
            if (ItemsElementName[i] == ItemsChoiceType4.Caps) {
                return Items[i] as ORE.caps;
            }
            return null;
        }
        /// <summary>
        /// Because of the as cast, it returns null rather than throwing when a Floors slot holds
        /// something other than floors.
        /// </summary>
        public ORE.floors TryGetFloor(int i) {
            if (ItemsElementName[i] == ItemsChoiceType4.Floors) {
                return Items[i] as ORE.floors;
            }
            return null;
        }

        /// <summary>
        /// Index1 and Index2 are both strings, so only ItemsElementName tells which of the two a
        /// string slot holds.
        /// </summary>
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlElementAttribute("Caps", typeof(caps))]
        [System.Xml.Serialization.XmlElementAttribute("FixingDays", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("Floors", typeof(floors))]
        [System.Xml.Serialization.XmlElementAttribute("Gearings", typeof(gearings))]
        [System.Xml.Serialization.XmlElementAttribute("Index1", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Index2", typeof(string))]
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
        
        /// <summary>
        /// XmlIgnore keeps this array out of the XML. The serializer fills it on read and uses it
        /// on write to choose each item's element name, so it must match Items in length and order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType4[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
