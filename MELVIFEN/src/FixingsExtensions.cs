namespace MELVIFEN;

/// <summary>
/// The fixings of the core's underlyings.
/// </summary>
public static class FixingsExtensions
{
    extension(Fixings)
    {
        /// <summary>
        /// The fixing of the rate on the date, null when none is stored.
        /// </summary>
        public static double? TryGetFixing(RateUnderlying rate, DateTime date) => (double?)Fixings.GetFixing(date, rate.Name);
    }
}
