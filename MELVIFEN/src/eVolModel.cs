using System.ComponentModel;

namespace MELVIFEN
{
    /// <summary>
    /// convention for the vol in SABR
    /// </summary>
    [HasDescription]
    public enum eVolModel
    {
        /// <summary>
        /// normal convention
        /// </summary>
        Normal,
        /// <summary>
        /// log-normal convention
        /// </summary>
        LogNormal,
        /// <summary>
        /// constant elasticity of variance convention
        /// </summary>
        CEV,
        /// <summary>
        /// positive in [0, infinity[ <br/>
        /// vol of vol is not a volatility, calibrated stability is not good when the vol of vol exceeds 10000 <br/>
        /// workaround: Approximating SABR normal vol for preserving time decay during calibration
        /// </summary>
        [Description("TT_SabrFormula")] SABR,
        /// <summary>
        /// positive in [0, infinity[ <br/>
        /// vol of vol is not a volatility, calibrated stability is not good when the vol of vol exceeds 10000 <br/>
        /// workaround: Approximating SABR normal vol for preserving time decay during calibration
        /// </summary>
        [Description("TT_Sabr_JN")] SABR_JN
    }
    /// <summary>
    /// convention for the vol
    /// </summary>
    public enum eVolType
    {
        /// <summary>
        /// normal convention
        /// </summary>
        Norm,
        /// <summary>
        /// log-normal convention
        /// </summary>
        Log,
        /// <summary>
        /// shifted log-normal convention
        /// </summary>
        ShiftedLog
    };
}
