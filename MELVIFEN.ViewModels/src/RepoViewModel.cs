namespace MELVIFEN.ViewModels;

/// <summary>
/// A repo (the deal definition's MELVIFENRepoTrade): cash lent against a nominal of a collateral security from the
/// settlement date to the termination date at the repo rate; the cash is by default the collateral's value at its
/// quote (a price in percent) less the haircut. Its legs are its two cash flows, which follow its fields.
/// </summary>
public sealed class RepoViewModel : DealViewModel
{
    public RepoViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Repo, parent, enableCalculations) => FollowFields();
    public RepoViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) => FollowFields();

    public BindableObject<eRepoType> Repo_Type { get; } = new(eRepoType.Classic) { PropertyName = nameof(Repo_Type) };
    public BindableObject<string> Collateral { get; } = new(string.Empty) { PropertyName = nameof(Collateral) };
    public BindableObject<decimal> Nominal { get; } = new(0m) { PropertyName = nameof(Nominal) };
    public BindableObject<DateTime> Settlement_Date { get; } = new(() => Calendar.WE.AddGap(DateTime.Today, Period._2B)) { PropertyName = nameof(Settlement_Date) };
    public BindableObject<DateTime> Termination_Date { get; } = new(() => Calendar.WE.AddGap(DateTime.Today, Period._2B).AddMonths(3)) { PropertyName = nameof(Termination_Date) };
    public BindableObject<eBondQuoteType> QuoteType { get; } = new(eBondQuoteType.CleanPrice) { PropertyName = nameof(QuoteType) };
    public BindableObject<decimal> Quote { get; } = new(100m) { PropertyName = nameof(Quote) };
    public BindableObject<decimal> Haircut { get; } = new(0m) { PropertyName = nameof(Haircut) };
    public BindableObject<eBasis> Repo_Basis { get; } = new(eBasis.MM) { PropertyName = nameof(Repo_Basis) };
    public BindableObject<decimal> Repo_Rate { get; } = new(0m) { PropertyName = nameof(Repo_Rate) };

    /// <summary>
    /// The cash lent: by default the nominal at the quote, less the haircut.
    /// </summary>
    public BindableObject<decimal> Initial_Cash => _initialCash ??= new(() => Nominal.Value * Quote.Value / 100m * (1m - Haircut.Value)) { PropertyName = nameof(Initial_Cash) };
    BindableObject<decimal>? _initialCash;

    /// <summary>
    /// The deal's price per unit of nominal.
    /// </summary>
    public double? UnitPrice => Price is { } price && Nominal.Value != 0m ? price / (double)Nominal.Value : null;

    /// <summary>
    /// The price per unit of nominal spread over the repo's years, in basis points a year.
    /// </summary>
    public double? Price_bpRunning => UnitPrice is { } unitPrice && Termination_Date.Value > Settlement_Date.Value
        ? unitPrice / ((Termination_Date.Value - Settlement_Date.Value).Days / 365.0) * 10000.0 : null;

    /// <summary>
    /// Its two cash flows: the cash received on the settlement date, as its collateral is sold, and paid back with
    /// its interest on the termination date (the deal turned round, a reverse repo's).
    /// </summary>
    protected override void CreateLegs()
    {
        Legs.Add(NewCashFlow());
        Legs.Add(NewCashFlow());
        Legs[1].Pay_Rec.SetValue(eBuySell.Sell);
    }

    /// <summary>
    /// Keeps its legs on its fields (a repo saved without legs given them): the cash, and the cash with the interest
    /// at the repo rate on the repo basis, on the settlement and termination dates.
    /// </summary>
    void FollowFields()
    {
        if (Legs.Count == 0)
            CreateLegs();
        foreach (var field in new PropertyViewModel[] { Initial_Cash, Settlement_Date, Termination_Date, Repo_Basis, Repo_Rate })
            field.ValueChanged += (_, _) => SetLegs();
        SetLegs();
    }

    void SetLegs()
    {
        var (cash, settlement, termination) = (Initial_Cash.Value, Settlement_Date.Value, Termination_Date.Value);
        Legs[0].Notional.SetValue(cash);
        Legs[0].Flow_End_Date.SetValue(settlement);
        Legs[1].Notional.SetValue(cash * (1m + Repo_Rate.Value * (decimal)Repo_Basis.Value.BasisValue(settlement, termination)));
        Legs[1].Flow_End_Date.SetValue(termination);
    }

    /// <summary>
    /// Its two cash flows are its legs; a cash amount after them is a cash flow of the deal.
    /// </summary>
    protected override bool IsCashFlow(MELVIFENLeg leg) => Legs.Count > 1 && base.IsCashFlow(leg);

    /// <inheritdoc/>
    protected override void InitLegs(DealDefinition dealDefinition)
    {
        base.InitLegs(dealDefinition);
        // its legs read back signed, as cash amounts: a negative one is paid, and SetLegs writes its amount
        foreach (var leg in Legs.Take(2).Where(leg => leg.Notional.Value < 0))
            leg.Pay_Rec.SetValue(eBuySell.Sell);
        if (dealDefinition.RepoTrade is not { } repo)
            return;
        Repo_Type.SetValue(repo.Repo_Type);
        Collateral.SetValue(repo.Collateral);
        if (Currency.TryGet(repo.Currency) is { } ccy) Main_CCY.SetValue(ccy);
        Nominal.SetValue(repo.Nominal);
        Initial_Cash.SetValue(repo.Initial_Cash);
        Settlement_Date.SetValue(repo.Settlement_Date);
        Termination_Date.SetValue(repo.Termination_Date);
        QuoteType.SetValue(repo.QuoteType);
        Quote.SetValue(repo.Quote);
        Haircut.SetValue(repo.Haircut);
        Repo_Basis.SetValue(repo.Repo_Basis);
        Repo_Rate.SetValue(repo.Repo_Rate);
    }

    /// <inheritdoc/>
    public override DealDefinition GetDealDefinition()
    {
        var definition = base.GetDealDefinition();
        definition.RepoTrade = new MELVIFENRepoTrade
        {
            Repo_Type = Repo_Type.Value,
            Collateral = Collateral.Value,
            Currency = Main_CCY.Value?.Name ?? string.Empty,
            Nominal = Nominal.Value,
            Initial_Cash = Initial_Cash.Value,
            Settlement_Date = Settlement_Date.Value,
            Termination_Date = Termination_Date.Value,
            QuoteType = QuoteType.Value,
            Quote = Quote.Value,
            Haircut = Haircut.Value,
            Repo_Basis = Repo_Basis.Value,
            Repo_Rate = Repo_Rate.Value,
        };
        return definition;
    }
}
