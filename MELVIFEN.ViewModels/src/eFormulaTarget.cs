/*
 * Strike, Margin and Barrier are 0, 1 and 2, matching the first three members of eSolverSource.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  public enum eFormulaTarget { Strike, Margin, Barrier };
}
