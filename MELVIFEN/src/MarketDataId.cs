namespace MELVIFEN;

/// <summary>
/// Identifies a market data item by its type and name, written "Type:Name" (the name may itself
/// hold a ':'); Parse reads that text back. Two ids are equal when their type and name are.
/// </summary>
public sealed record MarketDataId(eMarketDataType Type, string Name)
{
    /// <summary>
    /// The id of no market data (type None, no name).
    /// </summary>
    public static MarketDataId Dummy { get; } = new(eMarketDataType.None, string.Empty);

    /// <summary>
    /// The definitions of the commodity curves (see Market.GetCommodityCurveDefinition).
    /// </summary>
    public static MarketDataId CommodityCurveDefinitions { get; } = new(eMarketDataType.Market_Structure, "CommodityCurveDefinitions");

    /// <summary>
    /// The definitions of the yield curves (see Market.GetYieldCurveDefinitions).
    /// </summary>
    public static MarketDataId YieldCurveDefinitions { get; } = new(eMarketDataType.Market_Structure, "YieldCurveDefinitions");

    /// <summary>
    /// The factors of the CDS proxies, by region and by sector.
    /// </summary>
    public static MarketDataId CDSProxyFactors { get; } = new(eMarketDataType.Market_Structure, "CDSProxyFactors");

    /// <summary>
    /// The asset class of the market data, from its type (a seasonality is a commodity's when named after one);
    /// Unknown for a type of none or of several (correlations, market structure, calendars...).
    /// </summary>
    public eAssetClass AssetClass => Type switch
    {
        eMarketDataType.Yield_Curve or eMarketDataType.ISDA_Yield_Curve or eMarketDataType.IR_Volatility or eMarketDataType.Inflation or eMarketDataType.CPI_Volatility
            or eMarketDataType.YOY_Volatility or eMarketDataType.Livret_Volatility or eMarketDataType.Yield_Curve_Group or eMarketDataType.Yield_Curve_SOR_Group
            or eMarketDataType.Bond or eMarketDataType.Bond_Future_Vol => eAssetClass.IR,
        eMarketDataType.Seasonality => Commodity.TryGet(Name) is null ? eAssetClass.IR : eAssetClass.CO,
        eMarketDataType.Credit_Curve or eMarketDataType.CR_Volatility or eMarketDataType.Base_Correlation => eAssetClass.CR,
        eMarketDataType.EQ_Dividends or eMarketDataType.EQ_Spot or eMarketDataType.EQ_Volatility or eMarketDataType.EQ_MartingaleVolatility
            or eMarketDataType.EQ_BasketVolatility or eMarketDataType.Equity => eAssetClass.EQ,
        eMarketDataType.FX_Spot or eMarketDataType.FX_Volatility or eMarketDataType.FX_BasketVolatility => eAssetClass.FX,
        eMarketDataType.Commodity_Curve or eMarketDataType.CO_Volatility or eMarketDataType.CommodityCurveOvernightContribution => eAssetClass.CO,
        eMarketDataType.Crypto_Curve or eMarketDataType.CC_Volatility => eAssetClass.CC,
        _ => eAssetClass.Unknown,
    };

    /// <summary>
    /// The criteria that this id alone meets: its type and its name.
    /// </summary>
    public DevExpress.Data.Filtering.CriteriaOperator AsCriteria() =>
        DevExpress.Data.Filtering.CriteriaOperator.And(new DevExpress.Data.Filtering.BinaryOperator(nameof(Type), Type), new DevExpress.Data.Filtering.BinaryOperator(nameof(Name), Name))!;

    public static MarketDataId Parse(string text)
    {
        var separator = text.IndexOf(':');
        if (separator < 0)
            throw new FormatException($"'{text}' is not a market data id of the form Type:Name");

        return new MarketDataId(Enum<eMarketDataType>.Parse(text[..separator]), text[(separator + 1)..]);
    }

    /// <summary>
    /// The date of a pillar from a reference date: a period is added to it, a contract month
    /// gives its day (the IMM date when it has none), an absolute date is itself.
    /// </summary>
    public DateTime GetTenorDate(Tenor tenor, DateTime referenceDate)
    {
        if (tenor.Period is Period period)
            return referenceDate.AddTenor(period);

        if (tenor.FutureTenor is FutureTenor future)
            return future.Day is int day ? new DateTime(future.Year, future.Month, day) : future.GetIMMDateOfTheMonth(eSchedule.IMM);

        return tenor.AbsoluteDate!.Value;
    }

    /// <summary>
    /// The currency of the market data: the currency it is named after, or that of the rate,
    /// inflation index, equity or commodity it is named after; null for none (an FX pair...).
    /// </summary>
    public Currency? TryGetCurrency() =>
        Currency.TryGet(Name) ?? RateUnderlying.TryGet(Name)?.Ccy ?? InflationIndex.TryGet(Name)?.Ccy ?? Equity.TryGet(Name)?.Ccy ?? Commodity.TryGet(Name)?.Ccy;

    /// <summary>
    /// The header of the first column of a table, the one that keys its rows: the dates of a
    /// calendar, the tenors of any other table.
    /// </summary>
    public string GetFirstColumnHeader(string table) => Type == eMarketDataType.Calendar ? "Date" : "Tenor";

    public override string ToString() => $"{Type}:{Name}";
}
