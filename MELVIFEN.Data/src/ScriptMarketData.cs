using MELVIFEN.Data;

namespace MELVIFEN
{
    /// <summary>
    /// The SQL scripts of market data, written by the market data table's script.
    /// </summary>
    public static class ScriptMarketData
    {
        static readonly ScriptTable<MELVIFENMarketData> _table = new();

        /// <summary>
        /// The script of the given type for the market data (AddMarketData and INSERT insert them).
        /// </summary>
        public static string CreateScript(eScript type, params MELVIFENMarketData[] records) => _table.CreateScript(type, records);
    }
}
