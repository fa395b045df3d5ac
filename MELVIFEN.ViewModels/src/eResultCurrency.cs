/*
 * Reporting_Ccy is 0 and the default; Payment_Ccy is 1.
 */
namespace MELVIFEN.ViewModels
{
  public enum eResultCurrency
  {
    Reporting_Ccy,
    Payment_Ccy
  }
}
