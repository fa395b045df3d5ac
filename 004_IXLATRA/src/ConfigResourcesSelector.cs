using System.Windows;
using System.Windows.Controls;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    /// <summary>
    /// No override, so the base SelectTemplate applies, which returns null.
    /// </summary>
    public class ConfigResourcesSelector : DataTemplateSelector
    {
    }
}
