using MELVIFEN.Data.Properties;

namespace IXLATRA
{
    /// <summary>
    /// The texts of resource keys in the user's language.
    /// </summary>
    public static class TranslateExtensions
    {
        /// <summary>
        /// The text of a resource key in the current UI culture, for example a column's "TT_X"
        /// tooltip key; a text that is no key is shown as it is.
        /// </summary>
        public static string Translate(this string key)
            => string.IsNullOrEmpty(key) ? key : Resources.ResourceManager.GetString(key) ?? key;
    }
}
