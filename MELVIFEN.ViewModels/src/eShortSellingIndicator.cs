/*
 * Four-letter codes with their wording in Description; SESH is 0 and NONE is 4, so the default
 * value is SESH, a short sale, not NONE. UNDI, information not available, is kept apart from NONE,
 * not applicable.
 */
using System.ComponentModel;
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  [HasDescription]
  public enum eShortSellingIndicator
  {
    [Description("Short_sale_with_no_exemption")]
    SESH,                                             

    [Description("Short_sale_with_exemption")]
    SSEX,                                             

    [Description("No_short_sale")]
    SELL,                                             

    [Description("Information_not_available")]
    UNDI,                                             

    [Description("Not_applicable")]
    NONE                                              
  } ;
}
