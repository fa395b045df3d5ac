/*
 * Gives both assignment methods negative codes, so the default, zero, matches neither.
 */
namespace MELVIFEN.FIX44;

public enum eInstrmtAssignmentMethod
{
    ProRata = -115,
    Random = -117
}
