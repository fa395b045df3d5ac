/*
 * Value-equal record of one market data construction; the four required properties must be set
 * when it is created.
 */
using System;

namespace MELVIFEN
{
    public record MarketDataConstructionLog
    {
        public required DateTime Timestamp { get; set; }

        public required MarketId MarketId { get; set; }

        public required MarketDataId MarketDataId { get; set; }
        public required long ConstructionTime { get; set; }

        /// <summary>
        /// Optional flag that stays false unless set.
        /// </summary>
        public bool IsFastUpdating { get; set; }
    }
}
