namespace MELVIFEN.ViewModels;

/// <summary>
/// A credit default swap (on a name or an index) that a repository made public: its reference, its end and its
/// spread, or its price when it quotes none (<see cref="SDR_Trade.Value"/>).
/// </summary>
public sealed class SDR_CreditTrade : SDR_Trade
{
    /// <summary>
    /// The reference entity or index.
    /// </summary>
    public string Reference { get; set; } = string.Empty;

    /// <summary>
    /// The scheduled end.
    /// </summary>
    public DateTime End { get; set; }

    /// <inheritdoc/>
    public override bool IsOfProduct(string product) => product.StartsWith("Credit:", StringComparison.Ordinal) && !product.Contains("Option", StringComparison.Ordinal);

    /// <inheritdoc/>
    public override void Read(Func<eDTCC, string> cell)
    {
        base.Read(cell);
        Reference = cell(eDTCC.Underlying_Asset_Name);
        End = GetDate(cell, eDTCC.Expiration_Date);
        Value = GetAmount(cell, cell(eDTCC.Spread_1).Length != 0 ? eDTCC.Spread_1 : eDTCC.Price_1);
    }

    /// <inheritdoc/>
    public override GenericDeal ToGenericDeal()
    {
        var deal = base.ToGenericDeal();
        deal.EndDate = End;
        deal.Rate = (decimal)Value;
        deal.Underlying1 = Reference;
        return deal;
    }
}
