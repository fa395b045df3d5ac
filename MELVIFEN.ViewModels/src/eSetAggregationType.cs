/*
 * Concatenation is pinned to 0 and is the default; Union, Intersection and Difference follow as 1,
 * 2 and 3, each with a Description.
 */
using System.ComponentModel;
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  [HasDescription]
  public enum eSetAggregationType
  {
    [Description("TT_Set_Concatenation")]
    Concatenation = 0,
    [Description("TT_Set_Union")]
    Union,
    [Description("TT_Set_Intersection")]
    Intersection,
    [Description("TT_Set_Difference")]
    Difference
  } ;
}
