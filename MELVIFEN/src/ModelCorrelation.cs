namespace MELVIFEN;

/// <summary>
/// The factor structure of a multi-factor rate model (market data Model_Correlation): a table of rows Parameter,
/// Value. The first row is the first factor's mean reversion (Lambda); then, for each further factor k, its
/// volatility as a ratio to the first's (SigmaRatio{k}) and its mean reversion less the first's (LambdaSpread{k});
/// then the correlation of each pair of factors i &lt; j (Correlation{i}{j}). A one-factor model holds the first row
/// only.
/// </summary>
public sealed class ModelCorrelation(RawMarketData raw, Market market) : RiskyMarketData(raw, market)
{
    ImmutableDataTable Table => RawMarketData.Data.Tables[0];

    /// <summary>
    /// The number of factors: one plus those with a volatility ratio.
    /// </summary>
    public int NbFactors => 1 + Table.Rows.Count(r => r.GetField<string>(0).StartsWith(nameof(SigmaRatio)));

    /// <summary>
    /// The first factor's mean reversion.
    /// </summary>
    public double Lambda => Table.Rows[0].GetField<double>(1);

    /// <summary>
    /// The volatility of the factor (from 2) as a ratio to the first factor's.
    /// </summary>
    public double SigmaRatio(int factor) => Get($"{nameof(SigmaRatio)}{factor}");

    /// <summary>
    /// The mean reversion of the factor (from 2) less the first factor's.
    /// </summary>
    public double LambdaSpread(int factor) => Get($"{nameof(LambdaSpread)}{factor}");

    /// <summary>
    /// The correlation of the factors i and j (i &lt; j).
    /// </summary>
    public double Correlation(int i, int j) => Get($"{nameof(Correlation)}{i}{j}");

    /// <summary>
    /// The table of the parameters.
    /// </summary>
    public ImmutableDataTable ToImmutableDataTable() => Table;

    double Get(string parameter) =>
        (Table.Rows.FirstOrDefault(r => r.GetField<string>(0) == parameter) ?? throw new KeyNotFoundException($"{Id}: no {parameter}")).GetField<double>(1);
}
