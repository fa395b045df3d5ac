using System.ComponentModel;

namespace MELVIFEN
{
    /// <summary>
    /// what recovery to take
    /// </summary>
    [HasDescription]
    public enum eRecovery
    {
        /// <summary>
        /// use a zero recovery
        /// </summary>
        [Description("TT_ZeroRecovery")] Zero,
        /// <summary>
        /// use the systemic recovery = level of the recovery curve
        /// </summary>
        [Description("TT_SystemRecovery")] System
    }
}
