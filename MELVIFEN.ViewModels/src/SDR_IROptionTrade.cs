namespace MELVIFEN.ViewModels;

/// <summary>
/// An interest rate option (a swaption, a cap or a floor) that a repository made public: its strike, its expiry and
/// its premium (<see cref="SDR_Trade.Value"/>).
/// </summary>
public sealed class SDR_IROptionTrade : SDR_Trade
{
    /// <summary>
    /// The strike rate.
    /// </summary>
    public double Strike { get; set; }

    /// <summary>
    /// The (first) exercise date.
    /// </summary>
    public DateTime Expiry { get; set; }

    /// <inheritdoc/>
    public override bool IsOfProduct(string product) => product.StartsWith("InterestRate:Option", StringComparison.Ordinal);

    /// <inheritdoc/>
    public override void Read(Func<eDTCC, string> cell)
    {
        base.Read(cell);
        Strike = GetAmount(cell, eDTCC.Strike_Price);
        Expiry = GetDate(cell, cell(eDTCC.First_Exercise_Date).Length != 0 ? eDTCC.First_Exercise_Date : eDTCC.Expiration_Date);
        Value = GetAmount(cell, eDTCC.Option_Premium_Amount);
    }

    /// <inheritdoc/>
    public override GenericDeal ToGenericDeal()
    {
        var deal = base.ToGenericDeal();
        deal.EndDate = Expiry;
        deal.Rate = (decimal)Strike;
        return deal;
    }
}
