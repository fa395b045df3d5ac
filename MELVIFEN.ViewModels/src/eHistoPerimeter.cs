/*
 * Each member carries a Description string; OnlyNew is 0, so an unset value means OnlyNew.
 */
using System.ComponentModel;
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  [HasDescription]
  public enum eHistoPerimeter
  {
    [Description("TT_HistoPerimeter_OnlyNew")]
    OnlyNew,
    [Description("TT_HistoPerimeter_All")]
    All,
    [Description("TT_HistoPerimeter_LetUserChoose")]
    LetUserChoose
  } ;
}
