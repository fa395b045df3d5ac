using MELVIFEN;
using System.ComponentModel;
namespace MELVIFEN.ViewModels
{
  /// <summary>
  /// Swaption file layouts; MELVIFEN has no Description.
  /// </summary>
  [HasDescription]
  public enum eSwaptionFileFormat
  {
    MELVIFEN,
    [Description("TT_BloombergFlatSwaptionFormat")]
    BloombergFlat,
    [Description("TT_BloombergMatrixSwaptionFormat")]
    BloombergMatrix,
    [Description("TT_TraditionFlatSwaptionFormat")]
    TraditionFlat
  }
}
