/*
 * Automatic and Manual as negative ints; zero matches neither.
 */
namespace MELVIFEN.FIX44
{
    public enum eExerciseMethod : int
    {
        Automatic = -100,
        Manual = -112,
    }
}
