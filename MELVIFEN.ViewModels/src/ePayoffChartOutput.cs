/*
 * IntrinsicValue is 0 and the default; PV is 1.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  public enum ePayoffChartOutput { IntrinsicValue, PV }
}
