using System.Globalization;

namespace MELVIFEN.SPAN
{
    /// <summary>
    /// The contract month of a future as the exchange files write it: yyyyMM, or yyyyMMdd for a
    /// contract that expires on a given day.
    /// </summary>
    public sealed record FutureKey(string FutureContractMonth)
    {
        /// <summary>
        /// The contract month, with its day when the key gives one; null when the key is no date.
        /// </summary>
        public FutureTenor? FutureTenor { get; } =
            FutureContractMonth.Length is 6 or 8 && DateTime.TryParseExact(FutureContractMonth[..6], "yyyyMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out var month)
                ? new FutureTenor(month.Year, (eFutureMonth)month.Month) { Day = FutureContractMonth.Length == 8 ? int.Parse(FutureContractMonth[6..], CultureInfo.InvariantCulture) : null }
                : null;

        public static FutureKey GetTenorFromContractMonth(string contractMonth) => new(contractMonth);

        public static FutureTenor GetFutureTenorFromContractMonth(string contractMonth) =>
            GetTenorFromContractMonth(contractMonth).FutureTenor ?? throw new FormatException($"'{contractMonth}' is not a contract month");
    }
}
