using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// TriggeringInstruction class
    /// </summary>
    public class TriggeringInstruction: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        #endregion
    }
}
