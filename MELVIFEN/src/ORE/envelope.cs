/*
 * Carries a trade's bookkeeping context: counterparty, netting set id, a list of portfolio ids,
 * and free-form extra fields kept as raw XML.
 */
using System.Xml.Serialization;

namespace ORE {
    /// <summary>
    /// IsNullable=true lets a null envelope at the root be written with xsi:nil.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("envelope", Namespace="", IsNullable=true)]
    public class envelope {
        private string counterPartyField;
        private string nettingSetIdField;
        private string[] portfolioIdsField;
        private envelopeAdditionalFields additionalFieldsField;
        public string CounterParty {
            get {
                return this.counterPartyField;
            }
            set {
                this.counterPartyField = value;
            }
        }

        public string NettingSetId {
            get {
                return this.nettingSetIdField;
            }
            set {
                this.nettingSetIdField = value;
            }
        }

        /// <summary>
        /// Written as a PortfolioIds element with one PortfolioId child per string. For example,
        /// two ids give two PortfolioId children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("PortfolioId", IsNullable=false)]
        public string[] PortfolioIds {
            get {
                return this.portfolioIdsField;
            }
            set {
                this.portfolioIdsField = value;
            }
        }

        /// <summary>
        /// Child elements with no typed mapping land here untyped, so extra data survives a read
        /// followed by a write.
        /// </summary>
        public envelopeAdditionalFields AdditionalFields {
            get {
                return this.additionalFieldsField;
            }
            set {
                this.additionalFieldsField = value;
            }
        }
    }
}
