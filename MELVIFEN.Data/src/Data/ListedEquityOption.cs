/*
 * Models a listed equity option as a security that pays no coupons, so the coupon range is empty
 * and the first coupon date is DateTime.MaxValue. Settlement is the trade date moved by the
 * equity's gap on the calendar that static currency defaults assign to its currency.
 */
using System.Collections.Frozen;

namespace MELVIFEN.Data;

internal sealed class ListedEquityOption : Security
{
    private readonly Calendar _calendar;
    private readonly Period _gap;

    static readonly FrozenDictionary<string, string> _calendarPerCcy = DataProvider.GetStaticData(eStaticDataType.Currencies, "CurrencyDefaults")
        .Tables[0].Rows.ToFrozenDictionary((ImmutableDataRow dr) => (string)dr[0], dr => dr.Field<string>("Calendar"));

    public ListedEquityOption(MELVIFENEquity equity)
        : base(equity.Currency, equity.Name)
    {
        // The currency must have a row in the defaults table, or the frozen dictionary indexer
        // throws KeyNotFoundException.
        _calendar = Calendar.Get(_calendarPerCcy[Currency]);
        _gap = equity.Gap;
    }

    public override List<CashFlow> GetCouponRange(DateTime fromInclusive, DateTime toExclusive, decimal nominal)
    {
        return new();
    }

    public override DateTime GetFirstCouponDate(DateTime settlementDate)
    {
        return DateTime.MaxValue;
    }

    public override DateTime GetStandardSettlementDate(DateTime tradeDate)
    {
        return _calendar.AddGap(tradeDate, _gap);
    }
}
