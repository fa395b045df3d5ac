using System.Globalization;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A trade that a swap data repository made public, as a row of its report (columns as <see cref="eDTCC"/>
/// names them): what every product has. Each product's trade reads the rest of its row.
/// </summary>
public abstract class SDR_Trade
{
    /// <summary>
    /// The id the repository gave the trade.
    /// </summary>
    public string DisseminationId { get; set; } = string.Empty;

    /// <summary>
    /// The product, as the ISDA taxonomy names it (InterestRate:IRSwap:FixedFloat...).
    /// </summary>
    public string Product { get; set; } = string.Empty;

    /// <summary>
    /// When the trade was executed (UTC).
    /// </summary>
    public DateTime TimeStamp { get; set; }

    /// <summary>
    /// How the trade is collateralised: Cleared when a clearing house took it.
    /// </summary>
    public eSDRCollat Collat { get; set; }

    /// <summary>
    /// The (first) notional, as rounded by the repository.
    /// </summary>
    public double Notional { get; set; }

    /// <summary>
    /// The currency of the notional.
    /// </summary>
    public string Ccy { get; set; } = string.Empty;

    /// <summary>
    /// The price the repository shows: a rate, a spread, an exchange rate, a premium, as the product quotes.
    /// </summary>
    public double Value { get; set; }

    /// <summary>
    /// Whether the product of a row is one this trade reads (rows of other products are left to other screens).
    /// </summary>
    public abstract bool IsOfProduct(string product);

    /// <summary>
    /// Fills the trade from its row; throws a FormatException naming the cell that cannot be read.
    /// </summary>
    public virtual void Read(Func<eDTCC, string> cell)
    {
        DisseminationId = cell(eDTCC.Dissemination_ID);
        Product = cell(eDTCC.Product_ID);
        TimeStamp = GetDate(cell, eDTCC.Execution_Timestamp);
        Collat = cell(eDTCC.Cleared) is "Y" or "I" ? eSDRCollat.Cleared : eSDRCollat.Unknown;
        Notional = GetAmount(cell, eDTCC.Notional_Amount_1);
        Ccy = cell(eDTCC.Notional_Currency_1);
    }

    /// <summary>
    /// The deal record of the trade, to be priced as a deal of its product.
    /// </summary>
    public virtual GenericDeal ToGenericDeal()
    {
        var deal = new GenericDeal { Taxonomy = Product, AlternateId = DisseminationId, TradeDate = TimeStamp.Date, Notional = (decimal)Notional };
        deal.Currency.Value = Currency.TryGet(Ccy)!;
        deal.NotionalCurrency1.Value = deal.Currency.Value;
        return deal;
    }

    /// <summary>
    /// Opens each trade as a deal in the main window; a trade that cannot be built is reported in the log.
    /// </summary>
    public static void CreateViews(IEnumerable<SDR_Trade> trades, ContributionViewModel parent)
    {
        foreach (var trade in trades)
        {
            if (trade.ToGenericDeal().ToDealViewModel(false, "MELVIFEN", null, parent.Context) is { } dvm)
                parent.Context.AddChild(dvm);
            else
                MELVIFENTrace.Write($"Trade {trade.DisseminationId} ({trade.Product}) cannot be built", eLogLevel.Warning);
        }
    }

    /// <summary>
    /// A date or a time stamp (ISO 8601, as the reports write them), in UTC.
    /// </summary>
    protected static DateTime GetDate(Func<eDTCC, string> cell, eDTCC column) =>
        DateTime.TryParse(cell(column), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var date)
            ? date : throw new FormatException($"{column} '{cell(column)}' is not a date");

    /// <summary>
    /// A number; an amount may carry thousands separators and, when capped by the repository, a trailing '+'.
    /// </summary>
    protected static double GetAmount(Func<eDTCC, string> cell, eDTCC column) =>
        double.TryParse(cell(column).TrimEnd('+'), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var value)
            ? value : throw new FormatException($"{column} '{cell(column)}' is not a number");
}
