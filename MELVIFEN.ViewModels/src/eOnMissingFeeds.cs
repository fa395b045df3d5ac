/*
 * Each member carries a Description string; Fail is 0, so an unset value means Fail.
 */
using MELVIFEN;
using System.ComponentModel;
namespace MELVIFEN.ViewModels
{
  [HasDescription]
  public enum eOnMissingFeeds
  {
    [Description("TT_OnMissingFeeds_Fail")]
    Fail,
    [Description("TT_OnMissingFeeds_ContributeIfNotEmpty")]
    ContributeIfNotEmpty,
    [Description("TT_OnMissingFeeds_LetUserChoose")]
    LetUserChoose
  } ;
}
