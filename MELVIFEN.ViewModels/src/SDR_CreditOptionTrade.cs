namespace MELVIFEN.ViewModels;

/// <summary>
/// An option on a credit index that a repository made public: its index, its strike, its expiry and its premium
/// (<see cref="SDR_Trade.Value"/>).
/// </summary>
public sealed class SDR_CreditOptionTrade : SDR_Trade
{
    /// <summary>
    /// The index.
    /// </summary>
    public string Reference { get; set; } = string.Empty;

    /// <summary>
    /// The strike, a spread or a price.
    /// </summary>
    public double Strike { get; set; }

    /// <summary>
    /// The expiry.
    /// </summary>
    public DateTime Expiry { get; set; }

    /// <inheritdoc/>
    public override bool IsOfProduct(string product) => product.StartsWith("Credit:", StringComparison.Ordinal) && product.Contains("Option", StringComparison.Ordinal);

    /// <inheritdoc/>
    public override void Read(Func<eDTCC, string> cell)
    {
        base.Read(cell);
        Reference = cell(eDTCC.Underlying_Asset_Name);
        Strike = GetAmount(cell, eDTCC.Strike_Price);
        Expiry = GetDate(cell, eDTCC.Expiration_Date);
        Value = GetAmount(cell, eDTCC.Option_Premium_Amount);
    }
}
