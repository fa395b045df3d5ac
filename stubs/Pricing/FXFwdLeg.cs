// Stand-in for the pricing library (not held by this code base): the fields of its leg on a reference entity,
// which the recovery swap screen names (nameof) to lay out a leg's grid.
namespace MELVIFEN;

/// <summary>
/// A leg on a reference entity: its seniority and the index it is quoted in.
/// </summary>
public class FXFwdLeg : Leg
{
    public eSubType SubType { get; set; }
    public string? Seniority { get; set; }
    public string? Index_Id { get; set; }
}
