/*
 * Represents one row of a commodity curve contribution table: an instrument, a tenor and a
 * price-formatted value, tied to a CommodityCurveDefinition. A row takes its definition either
 * from the parent view model or from an explicitly given one, and the second path builds its
 * instrument directly against the market's stripping date. Live feeds come from commodity futures.
 * When the definition names a base curve, the feed becomes the difference against that base
 * commodity's future. Validation checks only FUT rows.
 */
using MELVIFEN.Data;
using MELVIFEN.Data.Properties;
using System.Diagnostics.CodeAnalysis;

namespace MELVIFEN.ViewModels
{
    public sealed class CommodityCurveContribItem : CurveContribItem
    {
        protected override eFormat Format => eFormat.Price;
        protected override eFormat DiffFormat => eFormat.Price;

        [Column(IsBrowsable = false)]
        public CommodityCurveDefinition Definition { get; }

        /// <summary>Creates a row with default values, suitable for filling the table row-by-row.</summary>
        public CommodityCurveContribItem(CommodityCurveContribViewModel parent) : base(parent)
        {
            // Takes the parent's current definition. This constructor builds nothing, unlike the
            // two that receive values.
            Definition = parent.Definition;
        }

        /// <summary>Creates a row with the specified values.</summary>
        public CommodityCurveContribItem(CommodityCurveContribViewModel parent, eInstrument instr, string tenor, decimal rate) :
            base(parent, instr, tenor, rate)
        {
            Definition = parent.Definition;
            // Definition is assigned before Build(false), so it is already in place when the row
            // is built.
            Build(false);
        }

        /// <summary>Creates a row with the specified values.</summary>
        public CommodityCurveContribItem(CommodityCurveContribViewModel parent, eInstrument instr, string tenor, decimal rate,
            CommodityCurveDefinition ccd) : base(parent, instr, tenor, rate)
        {
            Definition = ccd;
            var market = ((IHasMarket)Parent).GetMarket();
            // Instead of Build, the given definition (possibly one read from a historical market)
            // creates the instrument, using the current market's stripping date and the rate
            // converted to double.
            _instrument = ccd.CreateInstrument(instr, new Tenor(Tenor), rate.ToDouble(), market.StrippingDate);
            UpdateLiveFeeds(false);
        }

        internal override CurveContribItem ChangeTenor(string newTenor, DateTime asOfDate)
        {
            // The new row keeps the instrument but starts with a zero rate. The asOfDate argument
            // is not used.
            return new CommodityCurveContribItem((CommodityCurveContribViewModel)Parent, Enum<eInstrument>.Parse(Instrument),
                newTenor, 0);
        }

        protected override ILiveFeed? CreateLiveFeedInternal()
        {
            // SW and SWS rows get no feed, and neither does any tenor that does not parse as a
            // future tenor.
            if (Instrument == nameof(eInstrument.SW) || Instrument == nameof(eInstrument.SWS) ||
                FutureTenor.TryParse(Tenor) is not { } ft)
                return null;

            var parent = (CommodityCurveContribViewModel)Parent;
            var baseFeed = LiveFeedFactory.CreateCOFuture(parent.Commodity, ft, ((IMarketDataLiveFeedViewModel)parent).Provider);
            var baseCommodity = Definition.BaseCurve;
            if (baseCommodity == null)
                return baseFeed;

            var feed = LiveFeedFactory.CreateCOFuture(baseCommodity, ft, ((IMarketDataLiveFeedViewModel)parent).Provider);
            // With a base curve, the feed is this commodity's future minus the base commodity's
            // future for the same tenor. If either feed cannot be created, null is returned rather
            // than a one-sided value.
            return baseFeed != null && feed != null ? LiveFeedComposite.Difference(baseFeed, feed) : null;
        }

        protected override string? Validate()
        {
            if (Instrument != nameof(eInstrument.FUT))
                return null;
            var ft = FutureTenor.TryParse(Tenor);
            if (ft == null)
                return Resources.TenorMustBeAFuture;
            var parent = (CommodityCurveContribViewModel)Parent;
            // A future before the prompt contract at the pricing date has expired. The prompt
            // contract itself passes.
            if (ft < parent.Commodity.GetPromptContract(parent.GetMarket().PricingDate))
                return Resources.TenorHasExpired;

            return null;
        }

        protected override GenericContribItem Copy()
        {
            // The copy uses the parent's definition, so a row created with another definition does
            // not pass it on.
            return new CommodityCurveContribItem((CommodityCurveContribViewModel)Parent, Enum<eInstrument>.Parse(Instrument), Tenor, Value.Value);
        }
    }
}
