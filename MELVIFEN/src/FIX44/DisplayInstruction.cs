using System.Linq;

using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// DisplayInstruction class
    /// </summary>
    public class DisplayInstruction: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(1138)] DisplayQty
        /// The better of leaves and display quantity will be shown on the order display. Required when using the display methodology if order quantity is not to be shown in full.
        /// </summary>
        public decimal? DisplayQty { get; set; }

        /// <summary>
        /// Field [Fld(1082)] SecondaryDisplayQty
        /// </summary>
        public decimal? SecondaryDisplayQty { get; set; }

        /// <summary>
        /// Field [Fld(1083)] DisplayWhen
        /// </summary>
        public eDisplayWhen? DisplayWhen { get; set; }

        /// <summary>
        /// Field [Fld(1084)] DisplayMethod
        /// </summary>
        public eDisplayMethod? DisplayMethod { get; set; }

        /// <summary>
        /// Field [Fld(1085)] DisplayLowQty
        /// Low value from range of values to specify qty to show upon display to market.  Note: The better of leaves and display quantity will be shown on the order display.
        /// </summary>
        public decimal? DisplayLowQty { get; set; }

        /// <summary>
        /// Field [Fld(1086)] DisplayHighQty
        /// High value from range of values to specify qty to show upon display to market.  Note: The better of leaves and display quantity will be shown on the order display.
        /// </summary>
        public decimal? DisplayHighQty { get; set; }

        /// <summary>
        /// Field [Fld(1141)] DisplayMinIncr
        /// </summary>
        public decimal? DisplayMinIncr { get; set; }

        /// <summary>
        /// Field [Fld(1142)] RefreshQty
        /// </summary>
        public decimal? RefreshQty { get; set; }

        #endregion
    }
}
