using System.ComponentModel;

namespace MELVIFEN
{
    /// <summary>
    /// rating can have plus/minus to refine the notation of the rating
    /// </summary>
    [HasDescription]
    public enum eRatingSign
    {
        /// <summary>
        /// Plus is 0, so an unset sign is Plus, not None.
        /// </summary>
        [Description("+")] Plus, [Description("")] None, [Description("-")] Minus
    }
}
