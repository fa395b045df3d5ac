/*
 * Holds three string child elements, Id, LiborIndex and BMAIndex, with no parsing or checks. A
 * null string leaves its element out when written.
 */
using System.Xml.Serialization;

namespace ORE {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class bmaBasisSwapType {
        /// <summary>
        /// The strings are not validated, so an empty or malformed value passes through unchanged.
        /// </summary>
        private string idField;
        private string liborIndexField;
        private string bMAIndexField;
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public string LiborIndex {
            get {
                return this.liborIndexField;
            }
            set {
                this.liborIndexField = value;
            }
        }

        public string BMAIndex {
            get {
                return this.bMAIndexField;
            }
            set {
                this.bMAIndexField = value;
            }
        }
    }
}
