/*
 * Order size given as quantity, cash amount or percent, plus rounding direction and modulus; every
 * field is an optional decimal or enum.
 */
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class OrderQtyData : FIXBase
    {
        public decimal? OrderQty { get; set; } // Qty
        public decimal? CashOrderQty { get; set; } // Qty
        public decimal? OrderPercent { get; set; } // Percentage
        public eRoundingDirection? RoundingDirection { get; set; } // CharEnum
        public decimal? RoundingModulus { get; set; } // Decimal
    }
}
