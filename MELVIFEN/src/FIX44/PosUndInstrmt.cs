/*
 * Pairs an underlying instrument with its settlement price, price type and delivery amount, plus a
 * repeating group of underlying amounts.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
    public class PosUndInstrmt: FIXBase
    {
        public UnderlyingInstrument UnderlyingInstrument { get; set; }
        public decimal? UnderlyingSettlPrice { get; set; }
        public int? UnderlyingSettlPriceType { get; set; }
        public decimal? UnderlyingDeliveryAmount { get; set; }
        /// <summary>
        /// Each UnderlyingAmount item is written as a separate UndDlvAmt element.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "UndDlvAmt")]
        public List<UnderlyingAmount> NoUnderlyingAmounts { get; set; } = new();
    }
}
