namespace MELVIFEN.ViewModels;

/// <summary>
/// A vanilla FX option that a repository made public: its second currency, its strike, its expiry and its premium
/// (<see cref="SDR_Trade.Value"/>).
/// </summary>
public sealed class SDR_FXOptionTrade : SDR_Trade
{
    /// <summary>
    /// The currency of the second notional.
    /// </summary>
    public string Ccy2 { get; set; } = string.Empty;

    /// <summary>
    /// The strike, an exchange rate.
    /// </summary>
    public double Strike { get; set; }

    /// <summary>
    /// The expiry.
    /// </summary>
    public DateTime Expiry { get; set; }

    /// <inheritdoc/>
    public override bool IsOfProduct(string product) => product.StartsWith("ForeignExchange:VanillaOption", StringComparison.Ordinal);

    /// <inheritdoc/>
    public override void Read(Func<eDTCC, string> cell)
    {
        base.Read(cell);
        Ccy2 = cell(eDTCC.Notional_Currency_2);
        Strike = GetAmount(cell, eDTCC.Strike_Price);
        Expiry = GetDate(cell, eDTCC.Expiration_Date);
        Value = GetAmount(cell, eDTCC.Option_Premium_Amount);
    }

    /// <inheritdoc/>
    public override GenericDeal ToGenericDeal()
    {
        var deal = base.ToGenericDeal();
        deal.EndDate = Expiry;
        deal.Rate = (decimal)Strike;
        deal.Underlying1 = Ccy + Ccy2;
        return deal;
    }
}
