using System.Collections.ObjectModel;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A deal screen: the deal's common fields (type, parties, currency, discounting) and its legs. It is built new
/// for a deal type from that type's defaults (CreateLegs), or from a saved deal, whose definition (DealDefinition)
/// sets the legs (InitLegs); it reads and writes the deal through ToMELVIFENDeal, is saved and loaded through
/// Env.DataService, and priced in its synchronized market through the pricing library.
/// </summary>
public abstract class DealViewModel : DockableViewModel, IDealViewModel, ICalculable
{
    /// <summary>
    /// A new deal of the type, its legs from their defaults.
    /// </summary>
    protected DealViewModel(eDealType type, MainViewModel parent, bool enableCalculations) : this(type, parent, enableCalculations, null) { }

    /// <summary>
    /// A saved deal: its common fields, and its legs from its definition.
    /// </summary>
    protected DealViewModel(MELVIFENDeal deal, MainViewModel parent) : this(deal.Type, parent, parent?.EnableCalculations ?? true, deal) { }

    DealViewModel(eDealType type, MainViewModel parent, bool enableCalculations, MELVIFENDeal? deal) : base(parent)
    {
        Type = type;
        EnableCalculations = enableCalculations;
        SynchronizedMarket = GetDefaultMarket(parent);
        Main_CCY = new(() => UserViewModel.Instance?.DefaultCCY.Value!) { PropertyName = nameof(Main_CCY) };
        DiscountCurve = new(() => null!) { PropertyName = nameof(DiscountCurve) };
        CSA = new() { PropertyName = nameof(CSA) };
        Party = new() { PropertyName = nameof(Party) };
        Counterparty = new() { PropertyName = nameof(Counterparty) };
        Book = new(() => null!) { PropertyName = nameof(Book) };
        Agreement = new(eAgreement.Bilateral_CSA) { PropertyName = nameof(Agreement) };
        Status = new(eDealStatus.New) { PropertyName = nameof(Status) };
        AlternateId = new(() => null!) { PropertyName = nameof(AlternateId) };
        TradingVenue = new() { PropertyName = nameof(TradingVenue) };
        CFI = new(() => null!) { PropertyName = nameof(CFI) };
        Product = new(eProductClass.Unknown) { PropertyName = nameof(Product) };
        CalculateCommand = new AsyncRelayCommand(_ => Calculate());
        ReverseCommand = new AsyncRelayCommand(_ => Reverse());
        SaveCommand = new AsyncRelayCommand(_ => Save(true));
        if (deal is null)
        {
            CreateLegs();
            return;
        }
        MELVIFENDeal = deal;
        DealIdSet.SetValue(deal.DealIdSet);
        ID.SetValue(deal.DealId);
        Main_CCY.SetValue(Currency.TryGet(deal.Main_CCY) ?? Main_CCY.Value);
        if (deal.Discount is not null) DiscountCurve.SetValue(deal.Discount);
        if (!string.IsNullOrEmpty(deal.CSAId)) CSA.SetValue(deal.CSAId);
        Party.SetValue(StaticData.TryGetCounterparty(deal.PartyId)!);
        Counterparty.SetValue(StaticData.TryGetCounterparty(deal.CounterpartyId)!);
        TradeDate.SetValue(deal.ValidFrom);
        if (deal.UTI is not null) UTI.SetValue(deal.UTI);
        if (deal.Category1 is not null) Category1.SetValue(deal.Category1);
        if (deal.Category2 is not null) Category2.SetValue(deal.Category2);
        if (deal.Category3 is not null) Category3.SetValue(deal.Category3);
        if (deal.Category4 is not null) Category4.SetValue(deal.Category4);
        if (deal.Book is not null) Book.SetValue(deal.Book);
        Agreement.SetValue(deal.Agreement);
        Status.SetValue(deal.Status);
        if (deal.AlternateId is not null) AlternateId.SetValue(deal.AlternateId);
        if (deal.TradingVenueMIC is not null) TradingVenue.SetValue(StaticData.TryGetTradingVenue(deal.TradingVenueMIC)!);
        if (deal.CFI is not null) CFI.SetValue(deal.CFI);
        Product.SetValue(deal.Product);
        Description = deal.Description;
        var definition = DealDefinition.Deserialize(deal.DealDefinition?.Definition);
        ETO.FromCRZETO(definition.ETO);
        InitLegs(definition);
    }

    /// <summary>
    /// The market of the program's market set (the default super set) at today's date.
    /// </summary>
    static Market GetDefaultMarket(MainViewModel? parent) =>
        MarketFactory.GetMarket(new MELVIFENMarketDataSet { Set_ = Env.DataService?.DefaultSuperSet ?? "MELVIFEN" }, DateTime.Today);

    /// <summary>
    /// A new deal screen of the deal type.
    /// </summary>
    public static DealViewModel Create(eDealType type, MainViewModel parent) => Create(type, parent, parent?.EnableCalculations ?? true);

    /// <summary>
    /// A new deal screen of the deal type, computing its defaults from the market when enableCalculations.
    /// </summary>
    public static DealViewModel Create(eDealType type, MainViewModel parent, bool enableCalculations) => type switch
    {
        eDealType.Fx_Variance_Swap or eDealType.Equity_Variance_Swap or eDealType.Commodity_Variance_Swap or eDealType.Crypto_Variance_Swap => new AssetVarianceSwapViewModel(type, parent, enableCalculations),
        eDealType.Fx_Correlation_Swap => new AssetCorrelationSwapViewModel(parent, enableCalculations),
        eDealType.Fx_FVA or eDealType.Equity_FVA or eDealType.Commodity_FVA or eDealType.Crypto_FVA => new AssetFVAViewModel(type, parent, enableCalculations),
        eDealType.Fx_BestOf or eDealType.Equity_BestOf => new AssetBestOfViewModel(type, parent, enableCalculations),
        eDealType.Commodity_Swap => new CommoditySwapViewModel(parent, enableCalculations),
        eDealType.SingleLookSpreadOption => new SingleLookSpreadOptionViewModel(parent, enableCalculations),
        eDealType.Single_Tranche or eDealType.CDS_Index_Tranche => new SingleTrancheViewModel(type, parent, enableCalculations),
        eDealType.Default_Basket => new DefaultBasketViewModel(parent, enableCalculations),
        eDealType.Callable => new CallableViewModel(parent, enableCalculations),
        eDealType.AutoCallable => new AutoCallableViewModel(type, parent, enableCalculations),
        eDealType.Fx_AutoCallable or eDealType.Equity_AutoCallable or eDealType.Commodity_AutoCallable or eDealType.Crypto_AutoCallable => new AssetAutoCallableViewModel(type, parent, enableCalculations),
        eDealType.Phoenix => new PhoenixDealViewModel(parent, enableCalculations),
        eDealType.Convertible_Bond => new ConvertibleBondViewModel(parent, enableCalculations),
        eDealType.Repo => new RepoViewModel(parent, enableCalculations),
        eDealType.FRA => new FRAViewModel(parent, enableCalculations),
        eDealType.CapFloor => new CapFloorViewModel(parent, enableCalculations),
        eDealType.Basis_Swap => new BasisSwapViewModel(parent, enableCalculations),
        eDealType.Swaption => new SwaptionViewModel(parent, enableCalculations),
        eDealType.Forward_Swaption => new ForwardSwaptionViewModel(parent, enableCalculations),
        eDealType.Default_Swaption => new DefaultSwaptionViewModel(parent, enableCalculations),
        eDealType.Fx_Window_Forward => new FxWindowForwardViewModel(parent, enableCalculations),
        eDealType.Equity_Swap => new EquitySwapViewModel(parent, enableCalculations),
        eDealType.Fx_Option or eDealType.Equity_Option or eDealType.Commodity_Option or eDealType.Crypto_Option => new AssetOptionViewModel(type, parent, enableCalculations),
        eDealType.Fx_Performance_Option or eDealType.Equity_Performance_Option or eDealType.Commodity_Performance_Option or eDealType.Crypto_Performance_Option => new AssetPerformanceOptionViewModel(type, parent, enableCalculations),
        eDealType.Bond_Option => new BondOptionViewModel(parent, enableCalculations),
        eDealType.Commodity_Swaption => new CommoditySwaptionViewModel(parent, enableCalculations),
        eDealType.Recovery_Swap => new RecoverySwapViewModel(parent, enableCalculations),
        eDealType.CDS or eDealType.CDS_Index => new CDSViewModel(type, parent, enableCalculations),
        eDealType.Cross_Currency_Swap => new XccySwapViewModel(parent, enableCalculations),
        eDealType.Non_Deliverable_Swap => new NDSwapViewModel(parent, enableCalculations),
        eDealType.Non_Deliverable_Xccy_Swap => new NDXccySwapViewModel(parent, enableCalculations),
        eDealType.Fx_Swap => new FxSwapViewModel(parent, enableCalculations),
        eDealType.ZC_Inflation_Swap => new ZCInflationSwapViewModel(parent, enableCalculations),
        eDealType.Fx_Outright or eDealType.Equity_Outright or eDealType.Commodity_Outright or eDealType.Crypto_Outright => new AssetOutrightViewModel(type, parent, enableCalculations),
        eDealType.Commodity_Swing => new CommoditySwingViewModel(parent, enableCalculations),
        eDealType.Bond_Lock => new BondLockViewModel(parent, enableCalculations),
        eDealType.Bond_Future => new BondFutureViewModel(parent, enableCalculations),
        eDealType.Script => new ScriptDealViewModel(type, parent, enableCalculations),
        eDealType.Crypto_Future => new CryptoFutureViewModel(parent, enableCalculations),
        eDealType.Crypto_Future_Option => new CryptoFutureOptionViewModel(parent, enableCalculations),
        _ => new DealMultiLegViewModel(type, parent, enableCalculations),
    };

    /// <summary>
    /// The deal screen of a saved deal, as its type shows it.
    /// </summary>
    public static DealViewModel Create(MELVIFENDeal deal, MainViewModel parent) => deal.Type switch
    {
        eDealType.Fx_Variance_Swap or eDealType.Equity_Variance_Swap or eDealType.Commodity_Variance_Swap or eDealType.Crypto_Variance_Swap => new AssetVarianceSwapViewModel(deal, parent),
        eDealType.Fx_Correlation_Swap => new AssetCorrelationSwapViewModel(deal, parent),
        eDealType.Fx_FVA or eDealType.Equity_FVA or eDealType.Commodity_FVA or eDealType.Crypto_FVA => new AssetFVAViewModel(deal, parent),
        eDealType.Fx_BestOf or eDealType.Equity_BestOf => new AssetBestOfViewModel(deal, parent),
        eDealType.Commodity_Swap => new CommoditySwapViewModel(deal, parent),
        eDealType.SingleLookSpreadOption => new SingleLookSpreadOptionViewModel(deal, parent),
        eDealType.Single_Tranche or eDealType.CDS_Index_Tranche => new SingleTrancheViewModel(deal, parent),
        eDealType.Default_Basket => new DefaultBasketViewModel(deal, parent),
        eDealType.Callable => new CallableViewModel(deal, parent),
        eDealType.AutoCallable => new AutoCallableViewModel(deal, parent),
        eDealType.Fx_AutoCallable or eDealType.Equity_AutoCallable or eDealType.Commodity_AutoCallable or eDealType.Crypto_AutoCallable => new AssetAutoCallableViewModel(deal, parent),
        eDealType.Phoenix => new PhoenixDealViewModel(deal, parent),
        eDealType.Convertible_Bond => new ConvertibleBondViewModel(deal, parent),
        eDealType.Repo => new RepoViewModel(deal, parent),
        eDealType.FRA => new FRAViewModel(deal, parent),
        eDealType.CapFloor => new CapFloorViewModel(deal, parent),
        eDealType.Basis_Swap => new BasisSwapViewModel(deal, parent),
        eDealType.Swaption => new SwaptionViewModel(deal, parent),
        eDealType.Forward_Swaption => new ForwardSwaptionViewModel(deal, parent),
        eDealType.Default_Swaption => new DefaultSwaptionViewModel(deal, parent),
        eDealType.Fx_Window_Forward => new FxWindowForwardViewModel(deal, parent),
        eDealType.Equity_Swap => new EquitySwapViewModel(deal, parent),
        eDealType.Fx_Option or eDealType.Equity_Option or eDealType.Commodity_Option or eDealType.Crypto_Option => new AssetOptionViewModel(deal, parent),
        eDealType.Fx_Performance_Option or eDealType.Equity_Performance_Option or eDealType.Commodity_Performance_Option or eDealType.Crypto_Performance_Option => new AssetPerformanceOptionViewModel(deal, parent),
        eDealType.Bond_Option => new BondOptionViewModel(deal, parent),
        eDealType.Commodity_Swaption => new CommoditySwaptionViewModel(deal, parent),
        eDealType.Recovery_Swap => new RecoverySwapViewModel(deal, parent),
        eDealType.CDS or eDealType.CDS_Index => new CDSViewModel(deal, parent),
        eDealType.Cross_Currency_Swap => new XccySwapViewModel(deal, parent),
        eDealType.Non_Deliverable_Swap => new NDSwapViewModel(deal, parent),
        eDealType.Non_Deliverable_Xccy_Swap => new NDXccySwapViewModel(deal, parent),
        eDealType.Fx_Swap => new FxSwapViewModel(deal, parent),
        eDealType.ZC_Inflation_Swap => new ZCInflationSwapViewModel(deal, parent),
        eDealType.Fx_Outright or eDealType.Equity_Outright or eDealType.Commodity_Outright or eDealType.Crypto_Outright => new AssetOutrightViewModel(deal, parent),
        eDealType.Commodity_Swing => new CommoditySwingViewModel(deal, parent),
        eDealType.Bond_Lock => new BondLockViewModel(deal, parent),
        eDealType.Bond_Future => new BondFutureViewModel(deal, parent),
        eDealType.Script => new ScriptDealViewModel(deal, parent),
        eDealType.Crypto_Future => new CryptoFutureViewModel(deal, parent),
        eDealType.Crypto_Future_Option => new CryptoFutureOptionViewModel(deal, parent),
        _ => new DealMultiLegViewModel(deal, parent),
    };

    /// <summary>
    /// The deal screen of a deal saved through Env.DataService, in its last version.
    /// </summary>
    public static DealViewModel Load(string dealIdSet, int dealId, MainViewModel parent) => Create(dealIdSet, dealId, null, null, parent);

    /// <summary>
    /// The deal screen of a deal saved through Env.DataService: the version given, else the last one committed on
    /// or before the date, else the last one.
    /// </summary>
    public static DealViewModel Create(string dealIdSet, int dealId, int? version, DateTime? date, MainViewModel parent) =>
        Create(Env.DataService.LoadDeal(dealIdSet, dealId, null, version, date) ?? throw new InconsistentUserInputException($"No deal {dealIdSet} {dealId}"), parent);

    /// <summary>
    /// The deal screen of the deal of that alternate id (its id in another system), as <see cref="Create(string, int, int?, DateTime?, MainViewModel)"/> finds it.
    /// </summary>
    public static DealViewModel CreateFromAlternateId(string dealIdSet, string alternateId, int? version, DateTime? date, MainViewModel parent) =>
        Create(Env.DataService.LoadDeal(dealIdSet, 0, alternateId, version, date) ?? throw new InconsistentUserInputException($"No deal {dealIdSet} {alternateId}"), parent);

    /// <summary>
    /// The main view model that holds the deal.
    /// </summary>
    public MainViewModel Parent_ => (MainViewModel)Parent!;

    public eDealType Type { get; }

    /// <inheritdoc/>
    public override string? Title => GetText(Type.ToString());

    /// <summary>
    /// Whether the defaults that need the market (rates, strikes...) are computed from it.
    /// </summary>
    public bool EnableCalculations { get; }

    /// <summary>
    /// The market the deal is priced in.
    /// </summary>
    public Market SynchronizedMarket { get; private set; }

    /// <summary>
    /// Prices the deal in another market from now on.
    /// </summary>
    public void SynchronizeMarket(Market market) => SynchronizedMarket = market;

    /// <summary>
    /// The deal as saved, when it was loaded.
    /// </summary>
    public MELVIFENDeal? MELVIFENDeal { get; private set; }

    /// <summary>
    /// The set of ids the deal is saved in, and its id there (0 until saved).
    /// </summary>
    public BindableObject<string> DealIdSet { get; } = new("MELVIFEN") { PropertyName = nameof(DealIdSet) };
    public BindableObject<int> ID { get; } = new(0) { PropertyName = nameof(ID) };
    public string Description { get; set; } = string.Empty;
    /// <summary>
    /// What the next save of the deal records of why it changed.
    /// </summary>
    public string Audit { get; set; } = string.Empty;
    public BindableObject<string> UTI { get; } = new(() => null!) { PropertyName = nameof(UTI) };
    public BindableObject<string> Category1 { get; } = new(() => null!) { PropertyName = nameof(Category1) };
    public BindableObject<string> Category2 { get; } = new(() => null!) { PropertyName = nameof(Category2) };
    public BindableObject<string> Category3 { get; } = new(() => null!) { PropertyName = nameof(Category3) };
    public BindableObject<string> Category4 { get; } = new(() => null!) { PropertyName = nameof(Category4) };
    /// <summary>
    /// When the deal was traded (today unless set), and committed.
    /// </summary>
    public BindableObject<DateTime> TradeDate { get; } = new(() => DateTime.Today) { PropertyName = nameof(TradeDate) };
    public BindableObject<DateTime> Commit_Date { get; } = new(() => DateTime.Today) { PropertyName = nameof(Commit_Date) };

    public ObservableCollection<LegViewModel> Legs { get; } = [];

    /// <summary>
    /// The deal's break clauses.
    /// </summary>
    public ETOViewModel ETO { get; } = new();

    /// <summary>
    /// The cash flows the deal pays besides its legs.
    /// </summary>
    public ObservableCollection<LegViewModel> CashFlows { get; } = [];

    public BindableObject<Currency> Main_CCY { get; }
    public BindableObject<string> DiscountCurve { get; }
    /// <summary>
    /// The collateral agreement's id; Entity is the agreement.
    /// </summary>
    public BindableCSA CSA { get; }
    public BindableCounterparty Party { get; }
    public BindableCounterparty Counterparty { get; }
    public BindableObject<string> Book { get; }
    public BindableObject<eAgreement> Agreement { get; }
    public BindableObject<eDealStatus> Status { get; }
    public BindableObject<string> AlternateId { get; }
    public BindableTradingVenue TradingVenue { get; }
    public BindableObject<string> CFI { get; }
    public BindableObject<eProductClass> Product { get; }

    /// <summary>
    /// The deal's present value in its reporting currency, once calculated: its legs' and its cash flows'.
    /// </summary>
    public double? Price { get; private set; }

    /// <summary>
    /// The results of each leg, in the order of Legs, once calculated.
    /// </summary>
    public IReadOnlyList<PricingResult> Results { get; private set; } = [];

    /// <summary>
    /// The results of each cash flow, in the order of CashFlows, once calculated.
    /// </summary>
    public IReadOnlyList<PricingResult> CashFlowResults { get; private set; } = [];

    public AsyncRelayCommand CalculateCommand { get; }

    /// <summary>
    /// The solver last opened on the deal, whose settings the next one takes.
    /// </summary>
    public SolverViewModel? Solver { get; set; }

    /// <summary>
    /// Turns the deal round: each leg paid becomes received and each received, paid.
    /// </summary>
    public AsyncRelayCommand ReverseCommand { get; }

    /// <summary>
    /// Saves the deal as its next version, the screen's status telling it (<see cref="Save(bool)"/>).
    /// </summary>
    public AsyncRelayCommand SaveCommand { get; }

    void Reverse()
    {
        foreach (var leg in Legs)
            leg.Pay_Rec.SetValue(leg.Pay_Rec.Value == eBuySell.Sell ? eBuySell.Buy : eBuySell.Sell);
    }

    /// <summary>
    /// Adds a cash flow to the deal's cash flows (a fee, a premium...), and returns it, for the caller to set.
    /// </summary>
    public LegViewModel AddNewCashFlow()
    {
        var flow = NewCashFlow();
        CashFlows.Add(flow);
        return flow;
    }

    /// <summary>
    /// A cash flow of the deal, starting on the market's date.
    /// </summary>
    internal LegViewModel NewCashFlow()
    {
        var flow = new LegViewModel(this);
        flow.Family.SetValue(eFamily.Flow);
        flow.SubType.SetValue(eSubType.IRCashflow);
        flow.Type.SetValue(eType.Cash);
        flow.Flow_Start_Date.SetValue(SynchronizedMarket.PricingDate);
        return flow;
    }

    /// <summary>
    /// Whether a leg of the definition is one of the deal's cash flows: a cash amount after its first leg.
    /// </summary>
    protected virtual bool IsCashFlow(MELVIFENLeg leg) => Legs.Count > 0 && leg.Family == eFamily.Flow && leg.Type == eType.Cash;

    /// <summary>
    /// The deal types whose product class is named otherwise.
    /// </summary>
    static readonly Dictionary<eDealType, eProductClass> _productClasses = new()
    {
        [eDealType.CapFloor] = eProductClass.Cap_Floor, [eDealType.Cross_Currency_Swap] = eProductClass.Xccy_Swap,
        [eDealType.Loan_Fixed] = eProductClass.Fixed_Loan, [eDealType.Loan_Float] = eProductClass.Floating_Loan,
        [eDealType.ZC_Inflation_Swap] = eProductClass.Inflation_ZC_Swap, [eDealType.Fx_Outright] = eProductClass.FX_Forward,
        [eDealType.Multi_Leg] = eProductClass.Swap, [eDealType.Generic] = eProductClass.Cashflow,
    };

    /// <summary>
    /// Sets the envelope of the deal from what it holds: its product class (of its type, Undefined for a type with
    /// none) and its main currency (its first leg's).
    /// </summary>
    public void UpdateEnvelope()
    {
        Product.SetValue(GetProductClass());
        RefreshCurrency();
    }

    eProductClass GetProductClass() => _productClasses.TryGetValue(Type, out var product) ? product
        : Enum.TryParse<eProductClass>(Type.ToString(), true, out product) ? product : eProductClass.Undefined;

    /// <summary>
    /// Adds the legs of a new deal of the type, with their defaults.
    /// </summary>
    protected abstract void CreateLegs();

    /// <summary>
    /// Sets the legs and the cash flows from a deal definition; a leg with commodity parameters is a commodity leg.
    /// </summary>
    protected virtual void InitLegs(DealDefinition dealDefinition)
    {
        foreach (var definition in dealDefinition.Legs)
        {
            var leg = definition.CommodityParams is null ? new LegViewModel(this) : new CommodityLegViewModel(this);
            leg.FromMELVIFENLeg(definition);
            (IsCashFlow(definition) ? CashFlows : Legs).Add(leg);
        }
        ApplyDefaults();
    }

    /// <summary>
    /// Computes the defaults of the legs' fields that are not set, before the deal is shown.
    /// </summary>
    public void InitProperties() => ApplyDefaults();

    /// <summary>
    /// Computes the defaults of every leg's fields that are not set.
    /// </summary>
    public void ApplyDefaults()
    {
        foreach (var leg in Legs)
            leg.ApplyDefaults();
    }

    /// <summary>
    /// The main currency follows the first leg's currency.
    /// </summary>
    public void RefreshCurrency()
    {
        if (Legs.FirstOrDefault() is { } leg && Currency.TryGet(leg.Notional_CCY_) is { } ccy && Main_CCY.IsDefault)
            Main_CCY.SetValue(ccy);
    }

    /// <summary>
    /// The leg that carries the deal's terms: its first.
    /// </summary>
    public virtual LegViewModel? MainLeg => Legs.FirstOrDefault();

    /// <summary>
    /// The deal's notional: its main leg's, negative when that leg is paid (a swap paying the fixed rate).
    /// </summary>
    public virtual decimal GetNotional() => MainLeg?.ToMELVIFENLeg().Notional ?? 0m;

    /// <summary>
    /// The deal screen of another type with the same legs, or null when it cannot become that type.
    /// </summary>
    public virtual DealViewModel? TryChangeType(eDealType type) => TryConvertToGeneric(type, true);

    /// <summary>
    /// The deal as a multi-leg deal of the type, with its legs, id, envelope, status and audit (its product that of
    /// the type); null when the type is not multi-leg unless forced.
    /// </summary>
    protected DealViewModel? TryConvertToGeneric(eDealType type, bool force)
    {
        if (!force && type != eDealType.Multi_Leg && type != eDealType.Generic)
            return null;
        var deal = ToMELVIFENDeal();
        deal.Type = type;
        deal.Product = eProductClass.Unknown;
        return new DealMultiLegViewModel(deal, Parent_) { Audit = Audit };
    }

    /// <summary>
    /// The deal definition: its legs, then its cash flows.
    /// </summary>
    public virtual DealDefinition GetDealDefinition()
    {
        var definition = new DealDefinition { ETO = ETO.ToCRZETO()! };
        definition.Legs.AddRange(Legs.Concat(CashFlows).Select(l => l.ToMELVIFENLeg()));
        return definition;
    }

    /// <summary>
    /// The deal as it is saved, its product (unless set) and asset class those of its type.
    /// </summary>
    public MELVIFENDeal ToMELVIFENDeal()
    {
        var product = Product.Value == eProductClass.Unknown ? GetProductClass() : Product.Value;
        var legs = Legs.Select(l => l.ToMELVIFENLeg()).ToArray();
        var maturity = legs.Select(l => l.ScheduleParams?.End_Date ?? l.Flow_End_Date ?? l.Expiry_Date ?? DateTime.MinValue).DefaultIfEmpty().Max();
        return new MELVIFENDeal
        {
            DealIdSet = DealIdSet.Value,
            DealId = ID.Value,
            Type = Type,
            PartyId = Party.Value?.ID ?? string.Empty,
            CounterpartyId = Counterparty.Value?.ID ?? string.Empty,
            ValidFrom = TradeDate.Value,
            UTI = UTI.Value,
            Category1 = Category1.Value,
            Category2 = Category2.Value,
            Category3 = Category3.Value,
            Category4 = Category4.Value,
            Book = Book.Value,
            Agreement = Agreement.Value,
            CSAId = CSA.Value ?? string.Empty,
            Discount = DiscountCurve.Value,
            Main_CCY = Main_CCY.Value?.Name ?? string.Empty,
            Notional = GetNotional(),
            Maturity = maturity,
            // The deal is valid from its trade date until it matures, as a portfolio at a date reads it.
            ValidUntil = maturity,
            Description = Description,
            Audit = Audit,
            Status = Status.Value,
            AlternateId = AlternateId.Value,
            TradingVenueMIC = TradingVenue.Value?.MIC,
            CFI = CFI.Value,
            Product = product,
            AssetClass = Type.GetAssetClass() is var assetClass and not eAssetClass.Unknown ? assetClass : product.GetAssetClass(),
            DealDefinition = new MELVIFENDealDefinition { Definition = GetDealDefinition().Serialize() },
        };
    }

    /// <summary>
    /// Saves the deal through Env.DataService as its next version; the deal then holds the id it was saved under.
    /// </summary>
    public MELVIFENDeal Save()
    {
        var saved = Env.DataService.SaveDeal(ToMELVIFENDeal());
        MELVIFENDeal = saved;
        DealIdSet.SetValue(saved.DealIdSet);
        ID.SetValue(saved.DealId);
        return saved;
    }

    /// <summary>
    /// Saves the deal as <see cref="Save()"/>; with notify, the screen's status tells it.
    /// </summary>
    public MELVIFENDeal Save(bool notify)
    {
        var saved = Save();
        if (notify)
            AddStatus(eSeverity.Information, $"Deal {saved.DealIdSet} {saved.DealId} saved (version {saved.Version})");
        return saved;
    }

    /// <inheritdoc/>
    public PricingParams GetPricingParams(bool onlyPrice = false) => new() { ReportingCurrency = Main_CCY.Value };

    /// <summary>
    /// The pricing parameters for one output, in a currency, valued as the rule says; LONGEST values at the maturity given,
    /// else at the pricing date.
    /// </summary>
    public PricingParams GetPricingParams(eOutput output, eGreekOutput greeks, ICurrency? currency = null, eValueDateRule valueDateRule = eValueDateRule.PricingDate, DateTime? maturity = null, bool discosAllowed = false) =>
        new() { ReportingCurrency = currency as Currency ?? Main_CCY.Value, ValueDateRule = valueDateRule != eValueDateRule.LONGEST ? valueDateRule : maturity is null ? eValueDateRule.PricingDate : eValueDateRule.Override, ValueDateOverride = maturity };

    /// <summary>
    /// The title of the computed underlying's result column.
    /// </summary>
    public string GetUnderlyingTitle() => nameof(eResult.Underlying);

    /// <summary>
    /// The format of the computed underlying's result column: the underlying result's.
    /// </summary>
    public eFormat GetUnderlyingFormat() => eResult.Underlying.FormatAttr();

    /// <summary>
    /// The break clauses of the deal: none unless the deal type has some.
    /// </summary>
    public virtual IReadOnlyList<DateTime> GetBreakClauses() => [];

    /// <summary>
    /// What discounts the deal's flows: its discount curve, else the main currency's, under its CSA.
    /// </summary>
    public Discounter GetDiscounter() => Discounter.Create(DiscountCurve.Value ?? Main_CCY.Value.GetDiscountCurve(SynchronizedMarket), CSA.Entity, GetBreakClauses());

    /// <summary>
    /// The deal as the pricing library holds it, discounted as the screen says.
    /// </summary>
    public Deal ToDeal() => new(ToMELVIFENDeal(), GetDiscounter());

    /// <summary>
    /// Prices the deal in its market: each leg's and cash flow's results, and the sum of their prices; a deal with terms
    /// beyond its legs that the pricing does not price is refused.
    /// </summary>
    void Calculate()
    {
        Deal.ThrowIfNotPriced(Type, GetDealDefinition());
        var pricingParams = GetPricingParams();
        Results = [.. Legs.Select(l => l.CalculateResult(SynchronizedMarket, pricingParams))];
        CashFlowResults = [.. CashFlows.Select(c => c.CalculateResult(SynchronizedMarket, pricingParams))];
        Price = Results.Concat(CashFlowResults).Sum(r => r.Price);
        OnPropertyChanged(nameof(Results));
        OnPropertyChanged(nameof(CashFlowResults));
        OnPropertyChanged(nameof(Price));
    }
}
