/*
 * Builds the quarterly CDS schedule of an index series from its CDS start date and term, then
 * turns it into flows: a coupon per period paid inside a half-open date window, plus the nominal
 * on the last pay date.
 */
namespace MELVIFEN.Data;

internal sealed class CDSIndex : Security
{
  private readonly Schedule _sched;

  public decimal Coupon { get; }

  public CDSIndex(CRZCDSIndexFamily index, FutureTenor refDate, Period term)
    : base(index.Currency, index.Index)
  {
    // JPY indices roll dates on the JPTO calendar; every other currency uses WE.
    Calendar holidays = Currency == "JPY" ? Calendar.JPTO : Calendar.WE;
    DateTime effective = refDate.GetCDSDate();
    DateTime maturity = effective.AddTenor(term, true);
    _sched = new Schedule(
      effective,
      maturity,
      Period._3M,
      eBasis.MM,
      holidays,
      holidays,
      Period._0B,
      eRoll.Following,
      eStub.ShortStart,
      eSchedule.CDS,
      true,
      false,
      default);
    Coupon = index.Coupon;
  }

  public override List<CashFlow> GetCouponRange(DateTime fromInclusive, DateTime toExclusive, decimal nominal)
  {
    List<CashFlow> flows = [];
    for (int i = 0; i < _sched.Length; i++)
    {
      SchedulePeriod per = _sched.Periods[i];
      if (per.Pay >= fromInclusive && per.Pay < toExclusive)
      {
        flows.Add(new CashFlow(per.Pay, Currency, nominal * Coupon * Convert.ToDecimal(per.Coverage)));
      }
    }

    // The principal is paid once, on the last period's pay date, and uses the same window test as
    // the coupons.
    if (_sched.Periods[^1].Pay >= fromInclusive && _sched.Periods[^1].Pay < toExclusive)
    {
      flows.Add(new CashFlow(_sched.Periods[^1].Pay, Currency, nominal));
    }
    return flows;
  }

  public override DateTime GetFirstCouponDate(DateTime settlementDate)
  {
    // Returns default(DateTime) when every pay date falls before settlementDate.
    return _sched.Periods.Select(p => p.Pay).FirstOrDefault(d => d >= settlementDate);
  }

  public override DateTime GetStandardSettlementDate(DateTime tradeDate)
  {
    return Date.GetCDSSettlementDate(tradeDate);
  }
}
