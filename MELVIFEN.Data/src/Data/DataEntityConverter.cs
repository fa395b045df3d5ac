/*
 * EF Core value converters and a comparer that store DateTime, decimal and DateOnly values in
 * columns of other types.
 */
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace MELVIFEN.Data
{
    /// <summary>
    /// Writes the date with ToXmlString and reads it back with DateTime.Parse, which uses the
    /// current culture.
    /// </summary>
    public sealed class DateEntityConverter : ValueConverter<DateTime, string>
    {
        public DateEntityConverter() : base(
            d => d.ToXmlString(),
            s => DateTime.Parse(s)) { }
    }


    /// <summary>
    /// Round-trip "o" format, so fractional seconds and the Kind are kept.
    /// </summary>
    public sealed class DateTimeEntityConverter : ValueConverter<DateTime, string>
    {
        public DateTimeEntityConverter() : base(
            d => d.ToString("o"),
            s => DateTime.Parse(s, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind)) { }
    }


    public sealed class DecimalEntityConverter : ValueConverter<decimal, double>
    {
        /// <summary>
        /// The round trip passes through double, so digits beyond double precision are not kept.
        /// </summary>
        public DecimalEntityConverter() : base(
            d => Convert.ToDouble(d),
            s => Convert.ToDecimal(s)) { }
    }

    public class DateOnlyConverter : ValueConverter<DateOnly, DateTime>
    {
        /// <summary>
        /// A DateOnly is stored as midnight UTC; reading it back drops the time part.
        /// </summary>
        public DateOnlyConverter() : base(
            dateOnly => dateOnly.ToDateTime(TimeOnly.MinValue, DateTimeKind.Utc), // Convert DateOnly to DateTime (UTC)
            dateTime => DateOnly.FromDateTime(dateTime)) // Convert DateTime to DateOnly
        {
        }
    }

    public class DateOnlyComparer : ValueComparer<DateOnly>
    {
        /// <summary>
        /// Two dates are equal when their DayNumber matches; the hash comes from DateOnly itself.
        /// </summary>
        public DateOnlyComparer() : base(
            (d1, d2) => d1.DayNumber == d2.DayNumber,
            d => d.GetHashCode())
        {
        }
    }


}
