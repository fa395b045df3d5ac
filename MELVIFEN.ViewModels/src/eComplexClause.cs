/*
 * Three outcomes for a complex clause: OK, ignore the clause, or fail.
 */
using System.Runtime.InteropServices.JavaScript;

namespace MELVIFEN.ViewModels;
public enum eComplexClause
{
    OK,
    IgnoreClause,
    Fail
}
