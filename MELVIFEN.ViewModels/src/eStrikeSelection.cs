/*
 * One bit per rank, so ranks combine: Closest|ThirdClosest is 0x05, and None is 0.
 */
using System;
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  [Flags]
  public enum eStrikeSelection
  {
    None = 0,
    Closest = 0x01,
    SecondClosest = 0x02,
    ThirdClosest = 0x04,
    FourthClosest = 0x08,
    Furthest = 0x10
  } ;
} 
