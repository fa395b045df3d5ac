// Stand-in for the pricing library (not held by this code base): the field of its leg that the recovery swap
// screen names (nameof) to lay out a leg's grid.
namespace MELVIFEN;

/// <summary>
/// A leg whose credit event follows a restructuring clause.
/// </summary>
public class ForeignExchangeLeg : Leg
{
    public eRestructuring? Restructuring { get; set; }
}
