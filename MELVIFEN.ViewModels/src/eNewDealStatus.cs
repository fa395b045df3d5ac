/*
 * New is 0, so a default value reads as New.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  public enum eNewDealStatus
  {
    New,
    Amended,
    Removed
  } ;
}
