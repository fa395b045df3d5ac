/*
 * Holds two string child elements, Id and Conventions, with no parsing. A null string leaves its
 * element out.
 */
using System.Xml.Serialization;

namespace ORE {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class swapIndexType {
        private string idField;
        private string conventionsField;
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <summary>
        /// Kept as free text that is neither resolved nor checked here.
        /// </summary>
        public string Conventions {
            get {
                return this.conventionsField;
            }
            set {
                this.conventionsField = value;
            }
        }
    }
}
