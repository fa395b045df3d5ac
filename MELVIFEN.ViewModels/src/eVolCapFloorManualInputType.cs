/*
 * Only WedgeOrPrice carries a Description; Price is 0 and the default.
 */
using MELVIFEN;
using System.ComponentModel;
namespace MELVIFEN.ViewModels
{
  [HasDescription]
  public enum eVolCapFloorManualInputType
  {
    Price,
    Wedge,
    [Description("TT_WedgeOrPrice")]
    WedgeOrPrice,
    Volatility
  };
}
