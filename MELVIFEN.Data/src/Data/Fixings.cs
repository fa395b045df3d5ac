
/*
 * Looks up an index fixing by date and index name through a Cache whose loader queries
 * DataProvider for MELVIFENFixing rows.
 */
namespace MELVIFEN.Data
{
    public static class Fixings
    {
        private static readonly Cache<(DateTime, string), decimal?> _cache = new Cache<(DateTime, string), decimal?>((t) =>
        {
            var (date, index) = t;
            // Single quotes in the index name are doubled before it goes into the filter text;
            // yields null when no row matches.
            return DataProvider
                    .GetFilteredData<MELVIFENFixing>($"[{nameof(MELVIFENFixing.Underlying)}] = '{index?.Replace("'", "''")}' And [{nameof(MELVIFENFixing.Date)}] = {date.ToDXString()}")
                    .FirstOrDefault()?.Value;
        });

        public static decimal? GetFixing(DateTime date, string index) => _cache[(date, index)];
    }
}
