// Stand-in for the pricing library (not held by this code base): a flow of a leg's schedule, as a leg's schedule
// tab lists it.
namespace MELVIFEN;

/// <summary>
/// A flow of a leg: its period, pay date and coverage, the notional and rate it pays on, its amount, and the
/// discount factor of its pay date.
/// </summary>
public sealed record LegFlow(DateTime Start_Date, DateTime End_Date, DateTime Payment_Date, double Coverage, double Notional, double Rate, double Amount, double Discount);
