/*
 * Existing is 0 and the default; Identical is 1 and Properties is 2.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  public enum eTableComparison
  {
    Existing,
    Identical,
    Properties
  };
}
