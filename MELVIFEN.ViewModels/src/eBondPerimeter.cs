/*
 * Four bond perimeter choices; Custom has the value 2 and All the value 3.
 */
using System.Runtime.CompilerServices;

namespace MELVIFEN.ViewModels
{
    public enum eBondPerimeter
    {
        CTDs, Deliverables, Custom, All
    }
}
