/*
 * Holds inflation index settings as a record whose accessors only store and return fields: an
 * index name, a rate, an inception value, rounding settings and a tenor. Each of the three
 * decimals has its own Specified flag. Unlike the amounts in the option types, an unset number
 * here can be left out of the XML instead of being written as 0.
 */
namespace MELVIFEN.Thinkfolio {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class InflationIndexType {
        
        private string inflationIndexField;
        
        /// <summary>
        /// Rate is emitted only while RateSpecified is true. On read, the flag becomes true when
        /// the element is present, which is how a real zero rate is told apart from an absent one.
        /// </summary>
        private decimal rateField;
        
        private bool rateFieldSpecified;
        
        private decimal inceptionValueField;
        
        /// <summary>
        /// InceptionValue follows the same rule as Rate: it is written only with
        /// InceptionValueSpecified true, and after a read the flag marks whether the element was
        /// present.
        /// </summary>
        private bool inceptionValueFieldSpecified;
        
        /// <summary>
        /// RoundDecimalPlaces is a decimal, not an integer, so the serializer accepts fractional
        /// text such as 2.5. No conversion to a whole count is done in this class.
        /// </summary>
        private decimal roundDecimalPlacesField;
        
        private bool roundDecimalPlacesFieldSpecified;
        
        /// <summary>
        /// RoundingType is free text rather than an enum, so any string is accepted and no set of
        /// allowed values is enforced here. InflationIndex and InflationIndexTenor are likewise
        /// stored verbatim and omitted when null.
        /// </summary>
        private string roundingTypeField;
        
        private string inflationIndexTenorField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string InflationIndex {
            get {
                return this.inflationIndexField;
            }
            set {
                this.inflationIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateSpecified {
            get {
                return this.rateFieldSpecified;
            }
            set {
                this.rateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal InceptionValue {
            get {
                return this.inceptionValueField;
            }
            set {
                this.inceptionValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InceptionValueSpecified {
            get {
                return this.inceptionValueFieldSpecified;
            }
            set {
                this.inceptionValueFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RoundDecimalPlaces {
            get {
                return this.roundDecimalPlacesField;
            }
            set {
                this.roundDecimalPlacesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoundDecimalPlacesSpecified {
            get {
                return this.roundDecimalPlacesFieldSpecified;
            }
            set {
                this.roundDecimalPlacesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoundingType {
            get {
                return this.roundingTypeField;
            }
            set {
                this.roundingTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string InflationIndexTenor {
            get {
                return this.inflationIndexTenorField;
            }
            set {
                this.inflationIndexTenorField = value;
            }
        }
    }
}
