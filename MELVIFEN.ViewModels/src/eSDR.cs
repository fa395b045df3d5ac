/*
 * Five targets, DTCC_Old at 0 and the default through BSDR at 4.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  public enum eSDR
  {
    DTCC_Old,
    DTCC_CFTC,
    DTCC_CA,
    DTCC_SEC,
    BSDR
  }
}
