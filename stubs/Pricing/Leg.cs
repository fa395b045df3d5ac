// Stand-in for the pricing library (not held by this code base): the fields of its leg, which the deal screens name
// (nameof) to lay out a leg's grid and label its rows.
namespace MELVIFEN;

/// <summary>
/// A leg of the pricing library: its terms, schedule and amortisation.
/// </summary>
public class Leg
{
    public eBuySell Buy_Sell { get; set; }
    public eType Type { get; set; }
    public string? Underlying { get; set; }
    public decimal Notional { get; set; }
    public decimal Nominal { get; set; }
    public string? Notional_CCY { get; set; }
    public string? Denomination_CCY { get; set; }
    public string? Pay_CCY { get; set; }
    public string? Currency { get; set; }
    public eUnit? Unit { get; set; }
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
    public DateTime? Settlement_Date { get; set; }
    public DateTime? Expiry_Date { get; set; }
    public DateTime Start_Date { get; set; }
    public DateTime End_Date { get; set; }
    public Period? Period { get; set; }
    public Period? Periodicity { get; set; }
    public eBasis? Basis { get; set; }
    public eStub Stub { get; set; }
    public eSchedule? Schedule_Type { get; set; }
    public DateTime? FirstRegularRollDate { get; set; }
    public Calendar? Calendar { get; set; }
    public Period? Payment_Gap { get; set; }
    public eRoll? Roll_Convention { get; set; }
    public eRoll? Roll { get; set; }
    public string? Fixing_Ref { get; set; }
    public Calendar? Fixing_Calendar { get; set; }
    public Period? Fixing_Gap { get; set; }
    public eAmortization Amort_Type { get; set; }
    public DateTime? Amort_Start { get; set; }
    public DateTime? Amort_End { get; set; }
    public Period? Amort_Period { get; set; }
    public decimal? Amort_Amount { get; set; }
    public decimal? Amort_End_Notional { get; set; }
    public decimal? Amort_Rate { get; set; }
    public decimal? Amount { get; set; }
    public decimal? Final_Notional { get; set; }
    public decimal? Rate { get; set; }
    public bool IsForwardStart { get; set; }
    public DateTime? StrikeFixingDate { get; set; }
    public eSpotForward StrikeRef { get; set; }
    public eSpotForward ForwardType { get; set; }
    public eAdditiveMultiplicative StrikeType { get; set; }
}
