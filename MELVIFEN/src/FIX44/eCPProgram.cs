/*
 * Program3a3 at 1, Program42 at 2 and Other at 99; zero is unnamed.
 */
namespace MELVIFEN.FIX44
{
    public enum eCPProgram : int
    {
        Program3a3 = 1,
        Program42 = 2,
        Other = 99,
    }
}
