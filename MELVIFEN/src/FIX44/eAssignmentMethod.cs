/*
 * Two methods, ProRata and Random, as negative ints; zero matches neither.
 */
namespace MELVIFEN.FIX44
{
    public enum eAssignmentMethod : int
    {
        ProRata = -115,
        Random = -117,
    }
}
