using System.Text.Json.Serialization;

namespace MELVIFEN
{
    /// <summary>
    /// a filter - selecting total, before or impact of
    /// </summary>
    [JsonConverter(typeof(EnumToStringJsonConverter<ePopulation>))]
    public enum ePopulation
    {
        /// <summary>
        /// Total is 0, so an unset filter selects Total.
        /// </summary>
        Total,
        Before,
        Impact,
        /// <summary>
        /// Each deal on its own.
        /// </summary>
        Individual,
        /// <summary>
        /// The deals of the portfolio together.
        /// </summary>
        Portfolio,
        /// <summary>
        /// A tranche of the portfolio.
        /// </summary>
        PortfolioTranche
    }
}
