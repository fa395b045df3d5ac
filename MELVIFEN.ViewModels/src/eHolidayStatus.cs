/*
 * OK is 0, so a default value reads as OK, not Missing.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  public enum eHolidayStatus
  {
    OK,
    Missing,
    InExcess,
    MissingCalendar
  };
}
