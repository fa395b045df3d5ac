/*
 * Tracks a futures position and its cash. Add folds a new trade into the position and books the
 * gain on the amount already held. Expire produces a zero-amount trade at the final price that can
 * go through the same merge.
 */
namespace MELVIFEN.Data;

internal class Future
{
  public decimal CashAtTradeDate;
  public decimal PastCash;

  private readonly decimal _multiplier;

  public IFutureType Type { get; }
  public DateTime TradeDate { get; }
  public decimal Amount { get; }
  public decimal Price { get; }

  public Future(IFutureType futureType, DateTime tradeDate, decimal amount, decimal price, decimal multiplier)
  {
    Type = futureType;
    TradeDate = tradeDate;
    Amount = amount;
    Price = price;

    _multiplier = multiplier;
  }

  public Future Add(Future trade)
  {
    Contract.Requires(Type == trade.Type);

    // Only the amount held before this trade earns the move. The merged position is then repriced
    // at trade.Price.
    decimal newCash = Amount * (GetValue(trade.Price) - GetValue(Price)) * _multiplier;
    Future futTrade = new(trade.Type, trade.TradeDate, Amount + trade.Amount, trade.Price, _multiplier);

    // A trade on the same day adds to today's cash. A trade on a new day moves the earlier cash
    // into PastCash.
    if (TradeDate == trade.TradeDate)
    {
      futTrade.PastCash = PastCash;
      futTrade.CashAtTradeDate = CashAtTradeDate + newCash;
    }
    else
    {
      futTrade.PastCash = PastCash + CashAtTradeDate;
      futTrade.CashAtTradeDate = newCash;
    }
    return futTrade;
  }

  private decimal GetValue(decimal quotedPrice)
  {
    if (Type.Name.EndsWith("Aussie", StringComparison.Ordinal))
    {
      // A name such as "10y Aussie" gives n = 10, so f = 20 half-year periods. The quote is read
      // as 100 minus the yield, priced per 100 with a 6% coupon.
      int n = int.Parse(Type.Name.TrimEnd("y Aussie", StringComparison.Ordinal));
      double m = 0.5;
      double r = 0.06;
      double f = n / m;
      double s = 1 - 0.01 * Convert.ToDouble(quotedPrice);
      double v = Math.Pow(1.0 / (1 + m * s), f);
      return Convert.ToDecimal(r * (1 - v) / s + v) * 100;
    }

    if (Type is MELVIFENCryptoFutureType { Type: eCryptoFutureType.Inverse })
      return -1 / quotedPrice;

    return quotedPrice;
  }

  public Future Expire(DateTime settlementDate, decimal finalPrice)
  {
    return new Future(Type, settlementDate.AddDays(-1), 0, finalPrice, _multiplier);
  }
}
