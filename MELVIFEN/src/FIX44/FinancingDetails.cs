/*
 * Describes a financing agreement: description, ID, currency, agreement, start and end dates,
 * termination and delivery types, and margin ratio. Dates use LocalMarketDate, and the two type
 * codes are integer-backed enums.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class FinancingDetails : FIXBase
    {
        public string AgreementDesc { get; set; } // String
        public string AgreementID { get; set; } // String
        public LocalMarketDate AgreementDate { get; set; } // LocalMktDate
        public string AgreementCurrency { get; set; } // String
        public eTerminationType? TerminationType { get; set; } // IntEnum
        public LocalMarketDate StartDate { get; set; } // LocalMktDate
        public LocalMarketDate EndDate { get; set; } // LocalMktDate
        public eDeliveryType? DeliveryType { get; set; } // IntEnum
        public decimal? MarginRatio { get; set; } // Decimal
    }
}
