/*
 * Codes with their names in Description, PUTO standing for Put; NONE is 3, so the default value is
 * CALL.
 */
using System.ComponentModel;
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  [HasDescription]
  public enum eOptionType1
  {
    [Description("Call")]           
    CALL,                     

    [Description("Put")]          
    PUTO,                     

    [Description("Other")]
    OTHR,                     

    [Description("Not_applicable")]
    NONE                      
  } ;
}
