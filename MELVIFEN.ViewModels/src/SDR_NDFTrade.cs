namespace MELVIFEN.ViewModels;

/// <summary>
/// A non-deliverable forward that a repository made public: its second currency, its settlement and its forward
/// rate (<see cref="SDR_Trade.Value"/>).
/// </summary>
public sealed class SDR_NDFTrade : SDR_Trade
{
    /// <summary>
    /// The currency of the second notional.
    /// </summary>
    public string Ccy2 { get; set; } = string.Empty;

    /// <summary>
    /// The settlement date.
    /// </summary>
    public DateTime Settlement { get; set; }

    /// <inheritdoc/>
    public override bool IsOfProduct(string product) => product.StartsWith("ForeignExchange:NDF", StringComparison.Ordinal);

    /// <inheritdoc/>
    public override void Read(Func<eDTCC, string> cell)
    {
        base.Read(cell);
        Ccy2 = cell(eDTCC.Notional_Currency_2);
        Settlement = GetDate(cell, eDTCC.Expiration_Date);
        Value = GetAmount(cell, eDTCC.Exchange_Rate);
    }

    /// <inheritdoc/>
    public override GenericDeal ToGenericDeal()
    {
        var deal = base.ToGenericDeal();
        deal.EndDate = Settlement;
        deal.Rate = (decimal)Value;
        deal.Underlying1 = Ccy + Ccy2;
        return deal;
    }
}
