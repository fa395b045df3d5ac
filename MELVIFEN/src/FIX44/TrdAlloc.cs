using System.Collections.Generic;

using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// TrdAlloc class
    /// </summary>
    public class TrdAlloc: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(79)] AllocAccount
        /// Account mnemonic for the allocation as assigned by the processor of the transaction, e.g. custodian.
        /// </summary>
        public string AllocAccount { get; set; }

        /// <summary>
        /// Field [Fld(661)] AllocAcctIDSource
        /// </summary>
        public int? AllocAcctIDSource { get; set; }

        /// <summary>
        /// Field [Fld(736)] AllocSettlCurrency
        /// </summary>
        public string AllocSettlCurrency { get; set; }

        /// <summary>
        /// Field [Fld(467)] IndividualAllocID
        /// Unique identifier of an individual post-trade allocation.
        /// </summary>
        public string IndividualAllocID { get; set; }

        /// <summary>
        /// Field [Fld(80)] AllocQty
        /// </summary>
        public decimal? AllocQty { get; set; }

        /// <summary>
        /// Field [Fld(994)] AllocCustomerCapacity
        /// </summary>
        public string AllocCustomerCapacity { get; set; }

        /// <summary>
        /// Field [Fld(1002)] AllocMethod
        /// Sometimes required by clearing organization, prime broker, end client, etc.
        /// </summary>
        public eAllocMethod? AllocMethod { get; set; }

        /// <summary>
        /// Field [Fld(792)] SecondaryIndividualAllocID
        /// Optional second allocation id as may be used by legacy systems.
        /// </summary>
        public string SecondaryIndividualAllocID { get; set; }

        /// <summary>
        /// Field [Fld(1089)] AllocClearingFeeIndicator
        /// Sometimes required by prime brokers/about give-ups.
        /// </summary>
        public string AllocClearingFeeIndicator { get; set; }

        /// <summary>
        /// Field [Fld(756)] NoNested2PartyIDs
        /// </summary>
        [XmlElement(ElementName = "Pty")]
        public List<NestedParties2> NoNested2PartyIDs { get; set; } = new List<NestedParties2>();

        #endregion
    }
}
