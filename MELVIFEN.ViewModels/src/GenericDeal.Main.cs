using MELVIFEN.Data;

namespace MELVIFEN.ViewModels
{
    /// <summary>
    /// A deal as a flat record describes it (a line of an import file): its classification (Taxonomy), its
    /// envelope (ids, parties, book, categories, agreement, fee) and the fields of its product. ToDealViewModel
    /// turns it into the deal screen of the product its taxonomy names; what goes wrong is kept per field and
    /// reported through IDataErrorInfo.
    /// </summary>
    public sealed partial class GenericDeal
    {
        readonly Dictionary<string, string> _errorMessages = [];
        readonly eRateFormat _rateFormat;

        public GenericDeal() { }

        /// <summary>
        /// A record whose rates are written in the given format (x100: 5 for 5%).
        /// </summary>
        public GenericDeal(eRateFormat rateFormat) => _rateFormat = rateFormat;

        public string Taxonomy { get; set; } = string.Empty;
        public BindableObject<Currency> Currency { get; } = new(() => null!) { PropertyName = nameof(Currency) };
        public string BuySell { get; set; } = string.Empty;
        public int DealId { get; set; }
        public string? AlternateId { get; set; }
        public string? UTI { get; set; }
        public string? Party { get; set; }
        public string? Counterparty { get; set; }
        public string? TradingVenue { get; set; }
        public string? Book { get; set; }
        public string? Category1 { get; set; }
        public string? Category2 { get; set; }
        public string? Category3 { get; set; }
        public string? Category4 { get; set; }
        public string? Agreement { get; set; }
        public string? CSA { get; set; }
        public DateTime? TradeDate { get; set; }
        public string? Comment_ { get; set; }
        public decimal Fee { get; set; }
        public BindableObject<Currency> FeeCurrency { get; } = new(() => null!) { PropertyName = nameof(FeeCurrency) };
        public DateTime FeeDate { get; set; }

        /// <summary>
        /// The product: its notional (in its first currency), dates, rate or price, first underlying, and for an
        /// option its type, style, strike, expiry and premium.
        /// </summary>
        public decimal Notional { get; set; }
        public BindableObject<Currency> NotionalCurrency1 { get; } = new(() => null!) { PropertyName = nameof(NotionalCurrency1) };
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public decimal? Rate { get; set; }
        public decimal? Price { get; set; }
        public string? Underlying1 { get; set; }
        public string? OptionType { get; set; }
        public string? OptionStyle { get; set; }
        public decimal? OptionStrikePrice { get; set; }
        public DateTime? OptionExpirationDate { get; set; }
        public decimal? OptionPremium { get; set; }
        public DateTime? OptionPremiumDate { get; set; }
        public BindableObject<Currency> OptionCurrency { get; } = new(() => null!) { PropertyName = nameof(OptionCurrency) };

        /// <summary>
        /// The error kept for a field when building the deal went wrong there.
        /// </summary>
        public override string? this[string columnName] => _errorMessages.TryGetValue(columnName, out var message) ? message : base[columnName];

        /// <summary>
        /// A new deal of the type in its currency, its main leg given the record's fields that are set, its other
        /// swap legs the record's currency, notional and dates; an error is kept for a required field that is missing.
        /// </summary>
        DealViewModel Create(eDealType type, MainViewModel context)
        {
            var dvm = DealViewModel.Create(type, context);
            if (Currency.Value is { } ccy)
                dvm.Main_CCY.SetValue(ccy);
            if (dvm.MainLeg is { } leg)
                Fill(leg);
            foreach (var other in dvm.Legs.Where(l => l != dvm.MainLeg && l.Family_.IsLeg()))
                FillTerms(other);
            return dvm;
        }

        /// <summary>
        /// Sets the record's currency, notional and dates on the leg: the notional as given, a negative one turning
        /// the leg's direction round (a negative cash amount is paid).
        /// </summary>
        void FillTerms(LegViewModel leg)
        {
            if (NotionalCurrency1.Value is { } notionalCcy)
                leg.Notional_CCY.SetValue(notionalCcy.Name);
            else if (Currency.Value is { } ccy)
                leg.Notional_CCY.SetValue(ccy.Name);
            leg.Notional.SetValue(Math.Abs(Notional));
            if (Notional < 0)
                leg.Pay_Rec.SetValue(leg.Pay_Rec.Value == eBuySell.Sell ? eBuySell.Buy : eBuySell.Sell);
            if (StartDate is { } start)
            {
                leg.Flow_Start_Date.SetValue(start);
                leg.Start_Date.SetValue(start);
            }
            if (EndDate is { } end)
            {
                leg.Flow_End_Date.SetValue(end);
                leg.End_Date.SetValue(end);
            }
            else if (leg.End_Date.IsEnabled && leg.End_Date.Value is null && leg.Flow_End_Date.Value is null)
                _errorMessages[nameof(EndDate)] = "End date required";
        }

        /// <summary>
        /// Sets the record's fields on the deal's main leg: its underlying, terms, rate or price (a floating leg's
        /// margin), and option's.
        /// </summary>
        void Fill(LegViewModel leg)
        {
            if (!string.IsNullOrEmpty(Underlying1))
                leg.Underlying.SetValue(Underlying1);
            FillTerms(leg);
            if ((Rate / _rateFormat.RepresentationFactor() ?? OptionStrikePrice ?? Price) is { } strike)
                (leg.Type_ == eType.Float ? leg.Margin : leg.Strike).SetValue(strike);
            if (OptionExpirationDate is { } expiry)
                leg.Expiry_Date.SetValue(expiry);
            if (Enum<eOptionStyle>.TryParse(OptionStyle) is { } style)
                leg.Option_Style.SetValue(style);
        }

        /// <summary>
        /// An option, with its premium paid on the premium leg when given.
        /// </summary>
        DealViewModel CreateOption(eDealType type, MainViewModel context)
        {
            var dvm = Create(type, context);
            if (OptionPremium is { } premium && dvm.Legs.Count > 1)
            {
                dvm.Legs[1].Notional.SetValue(Math.Abs(premium));
                if (OptionPremiumDate is { } date)
                    dvm.Legs[1].Flow_End_Date.SetValue(date);
                if (OptionCurrency.Value is { } ccy)
                    dvm.Legs[1].Pay_CCY.SetValue(ccy.Name);
            }
            return dvm;
        }

        DealViewModel CreateCash(MainViewModel context, bool isFee)
        {
            var dvm = DealViewModel.Create(eDealType.Generic, context);
            dvm.Legs.Clear();
            var flow = dvm.NewCashFlow();
            dvm.Legs.Add(flow);
            // The flow is paid on its end date, else its start date: set first, so that a flow given only its
            // start date is not reported as missing its end date.
            flow.Flow_End_Date.SetValue(EndDate ?? StartDate ?? TradeDate ?? DateTime.Today);
            Fill(flow);
            if (Currency.Value is { } ccy)
                flow.Pay_CCY.SetValue(ccy.Name);
            flow.ApplyDefaults();
            return dvm;
        }

        DealViewModel CreateSwap(MainViewModel context) => Create(eDealType.Swap, context);
        DealViewModel CreateFRA(MainViewModel context) => Create(eDealType.FRA, context);
        DealViewModel CreateBasisSwap(MainViewModel context) => Create(eDealType.Basis_Swap, context);
        DealViewModel CreateCrossCurrencySwap(MainViewModel context) => Create(eDealType.Cross_Currency_Swap, context);
        DealViewModel CreateLoanFixed(MainViewModel context) => Create(eDealType.Loan_Fixed, context);
        DealViewModel CreateLoanFloat(MainViewModel context) => Create(eDealType.Loan_Float, context);
        DealViewModel CreateZCInflationSwap(MainViewModel context) => Create(eDealType.ZC_Inflation_Swap, context);
        DealViewModel CreateCapFloor(MainViewModel context) => Create(eDealType.CapFloor, context);
        DealViewModel CreateFXSwap(MainViewModel context) => Create(eDealType.Fx_Swap, context);
        DealViewModel CreateFXWindowForward(MainViewModel context) => Create(eDealType.Fx_Window_Forward, context);
        DealViewModel CreateAssetOutright(MainViewModel context) => Create(eDealType.Fx_Outright, context);
        DealViewModel CreateBond(MainViewModel context) => Create(eDealType.Bond, context);
        DealViewModel CreateBondTRS(MainViewModel context) => Create(eDealType.Bond, context);
        DealViewModel CreateBondLock(MainViewModel context) => Create(eDealType.Bond_Lock, context);
        DealViewModel CreateRepo(eRepoType type, MainViewModel context) => Create(eDealType.Repo, context);
        DealViewModel CreateFuture(MainViewModel context) => Create(eDealType.Short_Future, context);
        DealViewModel CreateCDS(MainViewModel context) => Create(eDealType.CDS, context);
        DealViewModel CreateCDSIndex(MainViewModel context) => Create(eDealType.CDS_Index, context);
        DealViewModel CreateRecoverySwap(MainViewModel context) => Create(eDealType.Recovery_Swap, context);
        DealViewModel CreateSingleTranche(MainViewModel context) => Create(eDealType.Single_Tranche, context);
        DealViewModel CreateDefaultBasket(MainViewModel context) => Create(eDealType.Default_Basket, context);
        DealViewModel CreateCommoditySwap(MainViewModel context) => Create(eDealType.Commodity_Swap, context);
        DealViewModel CreateEquitySwap(MainViewModel context, bool totalReturn) => Create(eDealType.Equity_Swap, context);
        DealViewModel CreateAssetSwap(MainViewModel context, eAssetSwapType type) => Create(eDealType.Swap, context);
        DealViewModel CreateAssetFVA(MainViewModel context) => Create(eDealType.Fx_FVA, context);
        DealViewModel CreateAssetBestOf(MainViewModel context) => Create(eDealType.Fx_BestOf, context);
        DealViewModel CreateFxCorrelation(MainViewModel context) => Create(eDealType.Fx_Correlation_Swap, context);
        DealViewModel CreateAssetVariance(MainViewModel context) => Create(eDealType.Fx_Variance_Swap, context);
        DealViewModel CreateSingleLook(MainViewModel context) => Create(eDealType.SingleLookSpreadOption, context);
        DealViewModel CreateSwaption(eSettlement? settlement, MainViewModel context) => WithSettlement(CreateOption(eDealType.Swaption, context), settlement);
        DealViewModel CreateForwardSwaption(eSettlement? settlement, MainViewModel context) => WithSettlement(CreateOption(eDealType.Forward_Swaption, context), settlement);
        DealViewModel CreateDefaultSwaption(bool isIndex, MainViewModel context) => CreateOption(eDealType.Default_Swaption, context);
        DealViewModel CreateCommoditySwaption(MainViewModel context) => CreateOption(eDealType.Commodity_Swaption, context);
        DealViewModel CreateBondOption(MainViewModel context) => CreateOption(eDealType.Bond_Option, context);
        DealViewModel CreateAssetOption(MainViewModel context) => CreateOption(eDealType.Fx_Option, context);
        DealViewModel CreateAssetPerformanceOption(MainViewModel context) => CreateOption(eDealType.Equity_Performance_Option, context);
        DealViewModel CreateEquityListedOption(MainViewModel context) => CreateOption(eDealType.Equity_Listed_Option, context);
        DealViewModel CreateFutureOption(MainViewModel context) => CreateOption(eDealType.Short_Future_Option, context);

        static DealViewModel WithSettlement(DealViewModel dvm, eSettlement? settlement)
        {
            if (settlement is not null && dvm.Legs.FirstOrDefault() is { } leg)
                leg.Settlement.SetValue(settlement);
            return dvm;
        }
    }
}
