/*
 * Reads a deal's pricing type, effective rate and impairment once at construction. If a value is
 * missing, or the pricing type does not parse, it falls back to Forward_TimeValue or 0.0.
 */
using System;
using System.Collections.Immutable;

namespace MELVIFEN
{
    [Immutable]
    public sealed class Accounting
    {
        public ePricingType PricingType { get; }
        public double EffectiveRate { get; }
        public double Impairment { get; }

        public Accounting(MELVIFENDeal deal)
        {
            PricingType = Enum<ePricingType>.TryParse(deal.PricingType) ?? ePricingType.Forward_TimeValue;
            EffectiveRate = deal.EIR?.ToDouble() ?? 0.0;
            Impairment = deal.Impairment?.ToDouble() ?? 0.0;
        }
    }
}
