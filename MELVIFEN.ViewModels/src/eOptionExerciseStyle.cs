/*
 * Four-letter codes with the full style name in Description; EURO is 0 and the default, and OTHR
 * covers any other type, as its Description says.
 */
using MELVIFEN;
using System.ComponentModel;
namespace MELVIFEN.ViewModels
{
  [HasDescription]
  public enum eOptionExerciseStyle
  {
    [Description("European")]            
    EURO,                                            
    [Description("American")]
    AMER,                                             
    [Description("Asian")]
    ASIA,                                             
    [Description("Bermudan")]
    BERM,
    [Description("Any_other_type")]
    OTHR                                            
  } ;
}
