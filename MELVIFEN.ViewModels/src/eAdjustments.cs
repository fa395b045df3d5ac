/*
 * Selects all adjustments, only the manual ones, or only the smoothing ones.
 */
namespace MELVIFEN.ViewModels
{
    public enum eAdjustments {  AllAdjustments, ManualAdjustments, SmoothingAdjustments }
}
