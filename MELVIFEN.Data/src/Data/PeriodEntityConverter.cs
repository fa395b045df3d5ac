/*
 * Stores a Period as its AsString text; text that fails to parse reads back as Period._0D.
 */
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace MELVIFEN.Data
{
    public sealed class PeriodEntityConverter : ValueConverter<Period, string>
    {
        public PeriodEntityConverter() : base(p => p.AsString(), s => Period.TryParse(s) ?? Period._0D) { }
    }
}
