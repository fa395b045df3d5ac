using System;
using System.Collections.Generic;

namespace MELVIFEN.Data
{
    /// <summary>
    /// Equality used to merge legs that may differ only in Strike, Margin and Leverage. Every other
    /// payoff, schedule and fixing field must match, and the hash covers exactly the same fields.
    /// </summary>
    public class MELVIFENLegStrikeCompressionComparer : IEqualityComparer<MELVIFENLeg>
    {
        /// <summary>
        /// Two nulls count as equal through the reference check. A single null is never equal to a
        /// leg.
        /// </summary>
        public bool Equals(MELVIFENLeg x, MELVIFENLeg y)
        {
            if (ReferenceEquals(x, y)) return true;

            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                return false;

            // Strike, Margin and Leverage are left out here on purpose. Adding a field to this
            // list requires adding it to GetHashCode as well, or equal legs may hash apart.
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

            // Reached only when every compared field matches.
            return true;
        }

        /// <summary>
        /// HashCode.Combine takes at most eight values, so the fields are folded in nested groups.
        /// The grouping only affects the hash value, never equality. It must list the same fields
        /// Equals compares: 37 here, with Strike, Margin and Leverage excluded.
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
    /// Equality used to merge legs that may differ only in Type. Strike, Margin and Leverage must
    /// match here, unlike in the strike comparer.
    /// </summary>
    public class MELVIFENLegPayOffCompressionComparer : IEqualityComparer<MELVIFENLeg>
    {
        /// <summary>
        /// The null handling matches the strike comparer: both null are equal, and one null is not
        /// equal.
        /// </summary>
        public bool Equals(MELVIFENLeg x, MELVIFENLeg y)
        {
            if (ReferenceEquals(x, y)) return true;

            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                return false;

            // Type is the only leg field in the strike comparer's list that is not compared here.
            // Keep this list in step with GetHashCode.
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

        /// <summary>
        /// The same nesting scheme as the strike comparer, with Type dropped and Strike, Margin and
        /// Leverage added. A hash field missing from Equals would still be safe, but an Equals
        /// field missing from the hash would break grouping.
        /// </summary>
        public int GetHashCode(MELVIFENLeg obj)
        {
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
