/*
 * Four-letter codes with their full wording in Description; NONE is 3, so the default value is
 * PHYS, not NONE.
 */
using System.ComponentModel;
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  [HasDescription]
  public enum eMIFIDDeliveryType
  {
    [Description("Physically_settled")]
    PHYS,

    [Description("Cash_settled")]
    CASH,

    [Description("Optional_for_counterparty_or_when_determined_by_a_third_party")]
    OPTL,

    [Description("Not_applicable")]
    NONE
  } ;
}
