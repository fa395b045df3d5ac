/*
 * Names multi-leg reporting kinds 1 to 3; the default, zero, is unnamed.
 */
namespace MELVIFEN.FIX44;

public enum eMultiLegReportingType
{
    SingleSecurity = 1,
    IndividualLegOfAMultiLegSecurity = 2,
    MultiLegSecurity = 3,
}
