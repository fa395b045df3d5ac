// Stand-in for the pricing library (not held by this code base): the fields of its fixed recovery protection leg,
// which the recovery swap screen names (nameof) to lay out a leg's grid.
namespace MELVIFEN;

/// <summary>
/// A protection leg paying a fixed recovery on default.
/// </summary>
public class FixedRecoveryLeg : Leg
{
    public eBuySell Pay_Rec { get; set; }
    public eBuySell Pay_Receive { get; set; }
    public decimal? FixedRecovery { get; set; }
}
