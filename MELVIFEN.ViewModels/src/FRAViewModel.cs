/*
 * Models a forward rate agreement with one leg, created as a receiving interest-rate leg of FRA
 * subtype. On init, any leverage is folded into that leg's notional, which is also the deal's
 * notional.
 */
using MELVIFEN.Data;
using System;

namespace MELVIFEN.ViewModels
{
    public sealed class FRAViewModel : DealViewModel
    {
        public FRAViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }
        public FRAViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.FRA, parent, enableCalculations) { }

        protected override void InitLegs(DealDefinition dealDefinition)
        {
            base.InitLegs(dealDefinition);
            // Notional is scaled before leverage is reset, because it reads the old leverage. For
            // example, notional 1,000,000 at leverage 2 becomes 2,000,000 at leverage 1.
            if (Legs[0].Leverage_ != 1)
            {
                Legs[0].Notional.SetValue(Legs[0].Notional_ * Legs[0].Leverage_);
                Legs[0].Leverage.SetValue(1);
            }
        }

        protected override void CreateLegs()
        {
            var leg = new LegViewModel(this);
            leg.Family.SetValue(eFamily.INT);
            leg.SubType.SetValue(eSubType.FRA);
            leg.Type.SetValue(eType.RECEIVE);

            Legs.Add(leg);
            ApplyDefaults();
        }
        public override decimal GetNotional()
        {
            // Reads the first leg directly, so a leg must exist.
            return Legs[0].Notional_;
        }

        public override sealed DealViewModel TryChangeType(eDealType type)
        {
            // Type changes go to the generic conversion with `false` as its flag.
            return TryConvertToGeneric(type, false);
        }
    }
}
