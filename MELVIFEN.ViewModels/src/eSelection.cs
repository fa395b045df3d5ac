/*
 * UnselectAll is 0, so a default value means UnselectAll, not All.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  public enum eSelection
  {
    UnselectAll,
    All,
    ManuallyAdjusted,
    Benchmarks,
    SubGrid
  } ;
}
