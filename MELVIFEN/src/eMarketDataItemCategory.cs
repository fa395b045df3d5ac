/*
 * Categories of market data item, from assets and yields to correlations and model parameters.
 */
using System.Text.Json.Serialization;

namespace MELVIFEN
{
    public enum eMarketDataItemCategory
    {
        Asset,
        Yield,
        Dividend,
        Volatility,
        Smile,
        Correlation,
        Adjustment,
        Parameter
    }
}
