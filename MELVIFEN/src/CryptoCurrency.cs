using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// A crypto currency, quoted in a currency (its Ccy), from the static data
/// (eStaticDataType.Underlyings, "CryptoCurrencies": Name, Ccy, Calendar, Type, HasVolatility,
/// Exchange: the exchange whose prices fix it).
/// </summary>
public sealed class CryptoCurrency : AssetUnderlyingBase, ICurrency
{
    public override Currency Ccy { get; }
    public override eAssetClass AssetClass => eAssetClass.CC;
    public override Calendar Calendar => Calendar.Get(_calendar);
    public eCryptoType Type { get; }
    public override bool HasVolatility { get; }

    /// <summary>
    /// Its forward price at a date: its spot carried at the rate of its quote currency.
    /// </summary>
    public double GetForward(Market market, DateTime date) => GetSpot(market) / Discounter.GetDiscountFactor(market, Ccy.GetDiscountCurve(market), date);
    public string Exchange { get; }

    readonly string _calendar;

    CryptoCurrency(ImmutableDataRow row) : base((string)row[0])
    {
        Ccy = Currency.Get(row.Field<string>("Ccy"));
        _calendar = row.Field<string>("Calendar");
        Type = Enum<eCryptoType>.Parse(row.Field<string>("Type"));
        HasVolatility = row.Field<bool>("HasVolatility");
        Exchange = row.Field<string>("Exchange");
    }

    static CryptoCurrency[] All => StaticData.GetCached(() => StaticData.GetTable(eStaticDataType.Underlyings, "CryptoCurrencies").Rows.Select(r => new CryptoCurrency(r)).ToArray());

    public static CryptoCurrency? TryGet(string? name) => All.FirstOrDefault(c => c.Name == name);

    public static FrozenOrderedSet<string> AllNames => All.Select(c => c.Name).ToFrozenOrderedSet();
    public static FrozenOrderedSet<string> AllNamesWithVolatility => All.Where(c => c.HasVolatility).Select(c => c.Name).ToFrozenOrderedSet();
    public static FrozenOrderedSet<string> AllCryptoExchanges => All.Select(c => c.Exchange).Distinct().ToFrozenOrderedSet();
    public static FrozenOrderedSet<string> AllDeliverablePlusCryptoCurrencyNames => Currency.AllDeliverableNames.Concat(AllNames).ToFrozenOrderedSet();
    public static FrozenOrderedSet<string> AllDeliverablePlusOnshorePlusCryptoCurrencyNames => Currency.AllDeliverablePlusOnshoreCurrencyNames.Concat(AllNames).ToFrozenOrderedSet();
}
