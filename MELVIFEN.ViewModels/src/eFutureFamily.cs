/*
 * One bit per future family from 0x1 to 0x40, so families combine; All is their union, 0x7F, and
 * None is 0.
 */
using System;
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  [Flags]
  public enum eFutureFamily
  {
    None = 0x0,
    STIR = 0x1,                 // Short term interest rates
    Bond = 0x2,
    FX = 0x4,
    Equity = 0x8,
    Commodity = 0x10,
    CryptoCurrency = 0x20,
    DeliverableSwap = 0x40,
    All = STIR | Bond | FX | Equity | Commodity | CryptoCurrency | DeliverableSwap
  } ;
}
