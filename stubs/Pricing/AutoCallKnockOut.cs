// Stand-in for the pricing library (not held by this code base): the knock-out of an autocall clause.
namespace MELVIFEN;

/// <summary>
/// The deal stops when the underlying is beyond the barrier (Condition), observed on the roll dates (moved by Gap on
/// Calendar) or continuously; a relative barrier is a fraction of the underlying at StrikeFixingDate.
/// </summary>
public sealed record AutoCallKnockOut(UnderlyingBase Underlying, eBelowAbove Condition, eAbsoluteRelative StrikeType, DateTime? StrikeFixingDate, eDiscreteContinuous Observation, Period Gap, Calendar Calendar);
