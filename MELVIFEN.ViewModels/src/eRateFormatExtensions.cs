/*
 * Gives a rate format's scaling factor: 100 for x100, else 1.
 */
namespace MELVIFEN.ViewModels;

public static class eRateFormatExtensions
{
    public static int RepresentationFactor(this eRateFormat format) => format == eRateFormat.x100 ? 100 : 1;
}
