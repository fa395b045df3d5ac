/*
 * Display option flags; All is 1|2|4 = 7.
 */
using System;

namespace MELVIFEN.ViewModels;

[Flags]
public enum eDisplayProperties
{
    None = 0,
    Comment = 1,
    HelpCommand = 2,
    ResetDefaultCommand = 4,

    All = Comment | HelpCommand | ResetDefaultCommand
}
