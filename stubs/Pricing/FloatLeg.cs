// Stand-in for the pricing library (not held by this code base): its floating leg's fields, which the deal screens
// name (nameof) to lay out a leg's grid and label its rows.
namespace MELVIFEN;

/// <summary>
/// A floating leg: paid or received on an index, fixed as its fixing type says, its notional possibly fixed in
/// another currency.
/// </summary>
public class FloatLeg : Leg
{
    public eBuySell Pay_Rec { get; set; }
    public eBuySell Pay_Receive { get; set; }
    public eSubType SubType { get; set; }
    public eSubType UndType { get; set; }
    public eFixing Fixing_Type { get; set; }
    public Period? Notional_Fixing_Gap { get; set; }
    public Calendar? Notional_Fixing_Calendar { get; set; }
    public string? Notional_Fixing_Ref { get; set; }
}
