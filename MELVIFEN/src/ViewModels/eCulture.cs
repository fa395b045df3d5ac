/*
 * Cultures a view model can select: French or US.
 */
namespace MELVIFEN.ViewModels
{
    public enum eCulture
    {
        FR, US
    }
}
