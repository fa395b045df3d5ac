/*
 * Each member carries a Description string; Historical is 0 and the default.
 */
using System.ComponentModel;
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  [HasDescription]
  public enum eHistoryType
  {
    [Description("TT_HistoryTypeHistorical")]
    Historical,
    [Description("TT_HistoryTypeRoll")]
    Roll
  } ;
}
