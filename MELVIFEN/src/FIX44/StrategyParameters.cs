using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// StrategyParameters class
    /// </summary>
    public class StrategyParameters: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(957)] StrategyParameterName
        /// Specifies the name of the strategy's parameter being presented.
        /// </summary>
        public string StrategyParameterName { get; set; }

        /// <summary>
        /// Field [Fld(958)] StrategyParameterType
        /// Indicates the field type of StrategyParameterValue for specified StrategyParameterName.
        /// </summary>
        public eStrategyParameterType? StrategyParameterType { get; set; }

        /// <summary>
        /// Field [Fld(959)] StrategyParameterValue
        /// Optional assignment of an initial value for this StrategyParameter using the field type specified in StrategyParameterType.
        /// </summary>
        public string StrategyParameterValue { get; set; }

        #endregion
    }
}
