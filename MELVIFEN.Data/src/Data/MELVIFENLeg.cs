/*
 * Holds the fields of one deal leg and defines two equality comparers, each of which matches legs
 * while ignoring a chosen set of fields. The strike comparer checks every field except Notional,
 * Leverage, Strike and Margin. The payoff comparer checks every field except Notional and Type. In
 * each comparer, GetHashCode mixes exactly the fields its Equals checks, so legs that compare
 * equal hash alike; a field added to one method must also be added to the other.
 */
using System;
using System.Collections.Generic;

namespace MELVIFEN.Data
{
    /// <summary>
    /// One leg of a deal definition (a swap leg, an option, a single flow...), stored inside the
    /// definition's XML. Its payoff is given by Family, Type and SubType; its schedule by
    /// ScheduleParams, Calendar, Payment_Gap and Roll_Convention; the other parameter groups are set
    /// only for the payoffs that need them.
    /// </summary>
    public sealed class MELVIFENLeg : MELVIFENSerializableBase
    {
        public eFamily Family { get; set; }

        public eType Type { get; set; }

        public eSubType SubType { get; set; }

        public string Underlying { get; set; }

        /// <summary>
        /// Notional is left out of both comparers, so legs that differ only in Notional compare
        /// equal under either of them.
        /// </summary>
        public decimal Notional { get; set; }

        /// <summary>
        /// Leverage is 1 until set; the payoff comparer tells legs apart by Leverage, while the
        /// strike comparer ignores it.
        /// </summary>
        public decimal Leverage { get; set; } = 1m;

        /// <summary>
        /// Strike and Margin stay null when unused; only the payoff comparer checks them, and two
        /// nulls compare equal.
        /// </summary>
        public decimal? Strike { get; set; }

        public decimal? Margin { get; set; }

        public eOptionStyle? Option_Style { get; set; }

        public eBarrierType? Barrier_Type { get; set; }

        public eOptionStyle? Barrier_Style { get; set; }

        public eBarrierObservation? Barrier_Observation { get; set; }

        public decimal? Barrier { get; set; }

        public decimal? Barrier2 { get; set; }

        public eNotionalExchange? Notional_Exchange { get; set; }

        public eSettlement? Settlement { get; set; }

        public string Notional_CCY { get; set; }

        public string Denomination_CCY { get; set; }

        public string Pay_CCY { get; set; }

        public eUnit? Unit { get; set; }

        public DateTime? Expiry_Date { get; set; }

        public DateTime? Flow_Start_Date { get; set; }

        public DateTime? Flow_End_Date { get; set; }

        public eBasis? Flow_Basis { get; set; }

        public Calendar Calendar { get; set; }

        public Period Payment_Gap { get; set; }

        public eRoll? Roll_Convention { get; set; }

        public string Fixing_Ref { get; set; }

        public Calendar Fixing_Calendar { get; set; }

        public Period Fixing_Gap { get; set; }

        public string Interpolated_Fixing { get; set; }

        public eRestructuring? Restructuring { get; set; }

        /// <summary>
        /// Both comparers compare ScheduleParams and the other parameter-group objects with !=,
        /// which is reference identity unless their type defines its own operator. They hash these
        /// objects through their own GetHashCode.
        /// </summary>
        public MELVIFENScheduleParams ScheduleParams { get; set; }

        public MELVIFENAmortization AmortParams { get; set; }

        public MELVIFENNotionalFixingParams NotionalFixingParams { get; set; }

        public MELVIFENCommodityParams CommodityParams { get; set; }

        public MELVIFENSwingParams SwingParams { get; set; }

        public MELVIFENCreditContingentParams CreditContingentParams { get; set; }

        public MELVIFENEquityParams EquityParams { get; set; }

        public MELVIFENForwardStartingParams ForwardStartingParams { get; set; }

        /// <summary>
        /// Flows given one by one, which override the flows the schedule would generate.
        /// </summary>
        public EquatableSet<MELVIFENFlow> Flows { get; set; } = [];
    }

    /// <summary>
    /// Treats legs as equal when every field but Notional, Leverage, Strike and Margin matches, so
    /// in a set or dictionary built with this comparer, legs that differ only in those fields share
    /// one entry.
    /// </summary>
    public class MELVIFENLegStrikeCompressionComparer : IEqualityComparer<MELVIFENLeg>
    {
        /// <summary>
        /// The same instance, or two nulls, matches at once; exactly one null never matches. After
        /// that, any differing field returns false. Nullable values are equal when both are null,
        /// and strings compare ordinally.
        /// </summary>
        public bool Equals(MELVIFENLeg x, MELVIFENLeg y)
        {
            if (ReferenceEquals(x, y)) return true;

            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                return false;

            // Type is checked here but not in the payoff comparer.
            if (x.Family != y.Family ||
                x.Type != y.Type ||
                x.SubType != y.SubType ||
                x.Notional_Exchange != y.Notional_Exchange ||
                x.ScheduleParams != y.ScheduleParams ||
                x.Option_Style != y.Option_Style ||
                x.Barrier_Type != y.Barrier_Type ||
                x.Barrier_Style != y.Barrier_Style ||
                x.Barrier_Observation != y.Barrier_Observation ||
                x.Settlement != y.Settlement ||
                x.Underlying != y.Underlying ||
                x.Denomination_CCY != y.Denomination_CCY ||
                x.Barrier != y.Barrier ||
                x.Barrier2 != y.Barrier2 ||
                x.Pay_CCY != y.Pay_CCY ||
                x.Expiry_Date != y.Expiry_Date ||
                x.Flow_Start_Date != y.Flow_Start_Date ||
                x.Flow_End_Date != y.Flow_End_Date ||
                x.Flow_Basis != y.Flow_Basis ||
                x.Calendar != y.Calendar ||
                x.Payment_Gap != y.Payment_Gap ||
                x.Fixing_Gap != y.Fixing_Gap ||
                x.Interpolated_Fixing != y.Interpolated_Fixing ||
                x.Fixing_Calendar != y.Fixing_Calendar ||
                x.Roll_Convention != y.Roll_Convention ||
                x.Fixing_Ref != y.Fixing_Ref ||
                x.Restructuring != y.Restructuring ||
                x.AmortParams != y.AmortParams ||
                x.CommodityParams != y.CommodityParams ||
                x.SwingParams != y.SwingParams ||
                x.CreditContingentParams != y.CreditContingentParams ||
                x.EquityParams != y.EquityParams ||
                x.ForwardStartingParams != y.ForwardStartingParams ||
                x.Notional_CCY != y.Notional_CCY ||
                x.NotionalFixingParams != y.NotionalFixingParams ||
                x.Unit != y.Unit ||
                x.Flows != y.Flows)
                return false;

            return true;
        }

        /// <summary>
        /// HashCode.Combine takes at most eight values, so the fields are folded in nested groups,
        /// and each inner result becomes the first argument of the next call. The field set equals
        /// the one in Equals. A null obj throws NullReferenceException on the first property read.
        /// </summary>
        public int GetHashCode(MELVIFENLeg obj)
        {
            return HashCode.Combine(
                HashCode.Combine
                (HashCode.Combine
                (HashCode.Combine
                (HashCode.Combine
                (HashCode.Combine
                (obj.Family, obj.Type, obj.SubType, obj.Notional_Exchange, obj.ScheduleParams, obj.Option_Style, obj.Barrier_Type, obj.Barrier_Style),
                obj.Barrier_Observation, obj.Settlement, obj.Underlying, obj.Denomination_CCY, obj.Barrier),
                obj.Barrier2, obj.Pay_CCY, obj.Expiry_Date, obj.Flow_Start_Date, obj.Flow_End_Date, obj.Flow_Basis),
                obj.Calendar, obj.Payment_Gap, obj.Fixing_Gap, obj.Interpolated_Fixing, obj.Fixing_Calendar, obj.Roll_Convention),
                obj.Fixing_Ref, obj.Restructuring, obj.AmortParams, obj.CommodityParams, obj.SwingParams, obj.CreditContingentParams, obj.EquityParams),
                obj.ForwardStartingParams, obj.Notional_CCY, obj.NotionalFixingParams, obj.Unit, obj.Flows);
        }
    }

    /// <summary>
    /// Treats legs as equal when every field but Notional and Type matches, including Strike,
    /// Margin and Leverage, so legs that differ only in their Type enum value are matched together.
    /// </summary>
    public class MELVIFENLegPayOffCompressionComparer : IEqualityComparer<MELVIFENLeg>
    {
        public bool Equals(MELVIFENLeg x, MELVIFENLeg y)
        {
            if (ReferenceEquals(x, y)) return true;

            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                return false;

            // Unlike the strike comparer, this one leaves out Type and checks Strike, Margin and
            // Leverage.
            if (x.Family != y.Family ||
                x.SubType != y.SubType ||
                x.Notional_Exchange != y.Notional_Exchange ||
                x.ScheduleParams != y.ScheduleParams ||
                x.Option_Style != y.Option_Style ||
                x.Barrier_Type != y.Barrier_Type ||
                x.Barrier_Style != y.Barrier_Style ||
                x.Barrier_Observation != y.Barrier_Observation ||
                x.Settlement != y.Settlement ||
                x.Underlying != y.Underlying ||
                x.Denomination_CCY != y.Denomination_CCY ||
                x.Strike != y.Strike ||
                x.Margin != y.Margin ||
                x.Barrier != y.Barrier ||
                x.Barrier2 != y.Barrier2 ||
                x.Pay_CCY != y.Pay_CCY ||
                x.Expiry_Date != y.Expiry_Date ||
                x.Flow_Start_Date != y.Flow_Start_Date ||
                x.Flow_End_Date != y.Flow_End_Date ||
                x.Flow_Basis != y.Flow_Basis ||
                x.Leverage != y.Leverage ||
                x.Calendar != y.Calendar ||
                x.Payment_Gap != y.Payment_Gap ||
                x.Fixing_Gap != y.Fixing_Gap ||
                x.Interpolated_Fixing != y.Interpolated_Fixing ||
                x.Fixing_Calendar != y.Fixing_Calendar ||
                x.Roll_Convention != y.Roll_Convention ||
                x.Fixing_Ref != y.Fixing_Ref ||
                x.Restructuring != y.Restructuring ||
                x.AmortParams != y.AmortParams ||
                x.CommodityParams != y.CommodityParams ||
                x.SwingParams != y.SwingParams ||
                x.CreditContingentParams != y.CreditContingentParams ||
                x.EquityParams != y.EquityParams ||
                x.ForwardStartingParams != y.ForwardStartingParams ||
                x.Notional_CCY != y.Notional_CCY ||
                x.NotionalFixingParams != y.NotionalFixingParams ||
                x.Unit != y.Unit ||
                x.Flows != y.Flows)
                return false;

            return true;
        }

        public int GetHashCode(MELVIFENLeg obj)
        {
            // Uses the same nesting as the strike comparer's hash, over exactly the fields this
            // Equals checks.
            return HashCode.Combine(
                HashCode.Combine
                (HashCode.Combine
                (HashCode.Combine
                (HashCode.Combine
                (HashCode.Combine
                (obj.Family, obj.SubType, obj.Notional_Exchange, obj.ScheduleParams, obj.Option_Style, obj.Barrier_Type, obj.Barrier_Style),
                obj.Barrier_Observation, obj.Settlement, obj.Underlying, obj.Denomination_CCY, obj.Strike, obj.Margin, obj.Barrier),
                obj.Barrier2, obj.Pay_CCY, obj.Expiry_Date, obj.Flow_Start_Date, obj.Flow_End_Date, obj.Flow_Basis),
                obj.Leverage, obj.Calendar, obj.Payment_Gap, obj.Fixing_Gap, obj.Interpolated_Fixing, obj.Fixing_Calendar, obj.Roll_Convention),
                obj.Fixing_Ref, obj.Restructuring, obj.AmortParams, obj.CommodityParams, obj.SwingParams, obj.CreditContingentParams, obj.EquityParams),
                obj.ForwardStartingParams, obj.Notional_CCY, obj.NotionalFixingParams, obj.Unit, obj.Flows);
        }
    }
}
