/*
 * Names report request kinds 0 to 2; the default is ReportByMulitlegSecurityOnly.
 */
namespace MELVIFEN.FIX44;

public enum eMultiLegRptTypeReq
{ 
    ReportByMulitlegSecurityOnly = 0,
    ReportByMultilegSecurityAndInstrumentLegs = 1,
    ReportByInstrumentLegsOnly = 2
}
