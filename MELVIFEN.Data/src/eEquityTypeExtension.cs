/*
 * Reports whether an equity type is one of the four fund kinds: ETF, money market fund, mutual
 * fund or private fund.
 */
namespace MELVIFEN
{
    public static class eEquityTypeExtension
    {
        public static bool IsFund(this eEquityType type)
            => type is eEquityType.ETF or
                       eEquityType.MoneyMarketFund or
                       eEquityType.MutualFund or
                       eEquityType.PrivateFund;
    }
}
