/*
 * Turns one or two spreadsheet ledgers, an equity book and a hedge book, into generic deals for
 * the parent portfolio screen. Run loads the "LEDGER" sheet of each file that is set and hands it
 * to ProcessWorkbook with the book's name. ProcessWorkbook parses the rows into RenbeliaTrade
 * records and switches on the asset type to fill a GenericDeal. It adds a deal only if every
 * lookup succeeded, and gathers parse and row errors into one list. Run then shows the deals and
 * posts each error as a status, and PostProcess later writes the assigned deal ids back onto the
 * selected rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using MELVIFEN;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Class AddDealsFromRenbeliaFileViewModel.
/// Implements the <see cref="MELVIFEN.ViewModels.AddDealsFromFileViewModelBase" />
/// </summary>
/// <seealso cref="MELVIFEN.ViewModels.AddDealsFromFileViewModelBase" />
[ViewModel(Category = eViewModelCategory.AddDealsFromFiles, Title = "Renbelia")]
public sealed class AddDealsFromRenbeliaFileViewModel : AddDealsFromFileViewModelBase
{
    /// <summary>
    /// One parsed ledger row. The record's generated ToString prints every property, and it is
    /// embedded in each row error message so the failing row can be found. The four Fee properties
    /// are only ever summed into a single fee.
    /// </summary>
    public record RenbeliaTrade
    {
        [DisplayName("Assets")]
        public string AssetType { get; set; } = string.Empty;
        [DisplayName("BUY / SELL")]
        public string BuySell { get; set; } = string.Empty;
        [DisplayName("Ticker BBG")]
        public string TickerBBG { get; set; } = string.Empty;
        [DisplayName("Name")]
        public string Name { get; set; } = string.Empty;
        [DisplayName("CCY")]
        public string CCY { get; set; } = string.Empty;
        [DisplayName("Trade Date")]
        public DateTime TradeDate { get; set; }
        [DisplayName("Value Date")]
        public DateTime ValueDate { get; set; }
        [DisplayName("Absolute Qty")]
        public decimal AbsoluteQty { get; set; }
        [DisplayName("Qty")]
        public decimal Qty { get; set; }
        [DisplayName("GROSS PRICE")]
        public decimal Price { get; set; }
        [DisplayName("NET PRICE")]
        public decimal NetPrice { get; set; }
        [DisplayName("FR FT Tax")]
        public decimal Fee1 { get; set; }
        [DisplayName("Stamp Duty")]
        public decimal Fee2 { get; set; }
        [DisplayName("Foreign Brokerage")]
        public decimal Fee3 { get; set; }
        [DisplayName("CUB Fee Local CCY")]
        public decimal Fee4 { get; set; }
        [DisplayName("LOT SIZE")]
        public double LotSize { get; set; }
    }

    /// <summary>
    /// A screen of the given portfolio window, reading the ledgers of an equity book and of a hedge book.
    /// </summary>
    public AddDealsFromRenbeliaFileViewModel(PortfolioViewModel parent) : base(parent)
    {
        // Both file pickers start empty and accept XLSX or XLS. Either one may stay empty, since
        // Run skips a book whose picker has no file.
        RunCommand = CreateCommand(Run);
        EquityFile = new(string.Empty, eFileExtension.XLSX, eFileExtension.XLS);
        HedgeFile = new(string.Empty, eFileExtension.XLSX, eFileExtension.XLS);
    }

    #region Commands
    [Command(Icon = eIcon.Play,
        Order = 0,
        CheckStatus = true,
        CanCancel = true,
        OpenLogOnError = true,
        ToolTip = "TT_LoadFiles")]
    public AsyncRelayCommand RunCommand { get; }
    #endregion

    #region Path Properties
    [Property(ToolTip = "TT_BindablePathSingle")]
    public BindablePath EquityFile { get; }
    [Property(ToolTip = "TT_BindablePathSingle")]
    public BindablePath HedgeFile { get; }
    #endregion

    #region Methods

    /// <summary>
    /// Copies a nonzero deal id back onto the selected item at the same position. A zero id leaves
    /// the row untouched.
    /// </summary>
    public override void PostProcess(int dealNumber, MELVIFENDeal deal)
    {
        if (deal.DealId != 0)
        {
            Items.Selection[dealNumber].DealId = deal.DealId;
        }
    }

    private void Run()
    {
        // Clears both lists first, so a rerun starts clean. If neither file is set, the result is
        // an empty item list.
        StatusItems.Clear();
        Items.Clear();
        var deals = new List<GenericDeal>();
        var errorMessages = new List<string>();
        // The equity and the hedge books append into the same deals and error lists. Deals from
        // both books are therefore set together, equity first.
        if (EquityFile.GetFiles().Length != 0)
        {
            var rangeE = ExcelProcess.LoadWorksheet(EquityFile.GetSingleFile(), "LEDGER");
            ProcessWorkbook(rangeE, "Jaguar - Equity", deals, errorMessages);
        }
        if (HedgeFile.GetFiles().Length != 0)
        {
            var rangeH = ExcelProcess.LoadWorksheet(HedgeFile.GetSingleFile(), "LEDGER");
            ProcessWorkbook(rangeH, "Jaguar - Hedge", deals, errorMessages);
        }
        Items.Set(deals);
        // Errors are posted only after Items.Set, so rows that parsed still show even when others
        // failed.
        errorMessages.ForEach(e => AddStatus(eSeverity.Error, e));
    }

    /// <summary>
    /// Hides the RateFormat property from the form. Its Value is still read by ProcessWorkbook for
    /// every new deal, so it keeps its default.
    /// </summary>
    protected override ICollection<PropertyViewModel> GetProperties()
    {
        var list = base.GetProperties();
        list.Remove(RateFormat);
        return list;
    }

    /// <summary>
    /// Completes a cleared future deal from its exchange: counterparty and MIC come from the
    /// trading venue. The CSA is set only when the future type has one, otherwise it keeps whatever
    /// value it already had.
    /// </summary>
    private static void FillEnvelope(GenericDeal deal, IFutureType futType)
    {
        var td = StaticData.GetTradingVenue(futType.Exchange);
        deal.Counterparty = td.Entity;
        deal.TradingVenue = td.MIC;
        deal.Agreement = "Cleared";
        var csa = futType.TryGetCSA();
        if (csa is not null)
            deal.CSA = csa.Id;
    }

    /// <summary>
    /// Appends to the caller's lists rather than returning, so both books share one result. A row
    /// that fails never stops the rows after it.
    /// </summary>
    private void ProcessWorkbook(object[,] range, string bookName, List<GenericDeal> deals, List<string> errorMessages)
    {
        // Date cells are read with the day-first "dd/MM/yyyy" pattern. Parse errors get the book
        // name appended so they can be told apart from the other book's.
        var (tradesInBook, errorMessagesInBook) = ExcelTools.Parse<RenbeliaTrade>(range, 1, 2, "dd/MM/yyyy");
        errorMessages.AddRange(errorMessagesInBook.Select(e => e + $"(Book: {bookName})"));

        foreach (var trade in tradesInBook)
        {
            // Any exception from a lookup or from parsing inside this block is caught below and
            // recorded with the book and the trade. That row is then skipped.
            try
            {
                //'Yellow Key' is not read, the needed field is TickerBBG with already the information
                //BBG codes for non equity product: https://lightning.clsa.com/content/dam/clsa/bbg-codes-product-code-and-yellow-key.pdf
                GenericDeal deal = new(RateFormat.Value)
                {
                    Party = "Renbelia Capital AM",
                    Book = bookName,
                    Counterparty = "DUMMY",
                    TradeDate = trade.TradeDate,
                    Agreement = "Cleared",
                };
                var ccyName = trade.Name;
                // Fees are totalled before the switch and applied only after it, whatever the
                // asset type. For example, 1.2 + 0 + 3 + 0.8 gives 5, which becomes a deal fee of
                // -5.
                var fee = trade.Fee1 + trade.Fee2 + trade.Fee3 + trade.Fee4;
                var valueDate = trade.ValueDate;
                var ccy = trade.CCY;
                // The currency is resolved before the switch, so an unknown code fails the whole
                // row through the catch, even for branches that don't use it.
                var targetCcy = Currency.Get(ccy);
                var success = true;

                // Marks the row as failed and records why. Once success is false the deal is not
                // added, but the switch still runs to its break.
                void FinalFelse(string message)
                {
                    success = false;
                    errorMessages.Add($"{message}, Book: {bookName}, Trade: {trade}");
                }

                // The match ignores case. Any value not listed falls to the default and is
                // reported as an unknown asset type.
                switch (trade.AssetType.ToUpperInvariant())
                {
                    case "FX":
                        deal.Taxonomy = "ForeignExchange:Outright";
                        deal.Currency.Value = targetCcy;
                        deal.EndDate = valueDate;
                        // Strips a trailing " Currency" and then " Curncy" from the name, so, for
                        // example, "EURUSD Curncy" becomes "EURUSD".
                        deal.Underlying1 = ccyName.TrimEnd(" Currency", StringComparison.Ordinal).TrimEnd(" Curncy", StringComparison.Ordinal); //We change the display name to be aligned with BBG mapping
                        deal.Price = trade.Price;
                        deal.Notional = trade.Qty;
                        deal.NotionalCurrency1.Value = targetCcy;
                        break;

                    case "BOND":
                    case "FI":
                        //Coupon
                        if (trade.BuySell == "Coupon")
                        {
                            deal.Taxonomy = "Cash";
                            deal.Currency.Value = targetCcy;
                            deal.StartDate = valueDate;
                            deal.Notional = trade.Qty * trade.Price;
                        }
                        //Par
                        else
                        {
                            // Trading a future on a bond changes the series of deliverable bonds, which leads to a change of the bond future name.
                            // Given the complexity of this cost/reward approach the Bloomberg ticker is used instead.
                            var bond = StaticData.TryGetBond(new BloombergTicker(trade.TickerBBG, eBBGYellowKey.Corp).Ticker);
                            if (bond is not null)
                            {
                                deal.Taxonomy = "Bond";
                                deal.Currency.Value = targetCcy;
                                deal.StartDate = valueDate;
                                deal.Underlying1 = bond.Name;
                                deal.Price = trade.Price;
                                deal.Notional = trade.Qty;
                            }
                            else
                                FinalFelse($"Bond {trade.TickerBBG} doesn't exist");
                        }
                        break;

                    case "IR":
                    case "CASH":
                        // Cash rows use the signed Qty as the amount. The counterparty is set to
                        // the same value as Party.
                        deal.Taxonomy = "Cash";
                        deal.Currency.Value = targetCcy;
                        deal.StartDate = valueDate;
                        deal.Notional = trade.Qty;
                        deal.Counterparty = "Renbelia Capital AM";
                        break;

                    case "FUTURES":
                        var bt = new BloombergTicker(trade.TickerBBG);
                        var ticker = bt.Ticker;
                        // Drops the contract suffix to get the future type's root. If the last two
                        // characters are digits, three are dropped, else two. So "ABCZ24" and
                        // "ABCZ4" both give "ABC".
                        var futDiff = 2;
                        if (int.TryParse(ticker.Right(2), out _))
                        {
                            futDiff = 3;
                        }
                        var futType = StaticData.TryGetFutureTypeFromBloombergTicker(ticker.Left(ticker.Length - futDiff));
                        if (futType is not null)
                        {
                            // The taxonomy is built from the future type's asset class, for
                            // example "<class long name>:Future". Underlying1 keeps the full
                            // ticker, suffix included.
                            deal.Taxonomy = futType.AssetClass.LongName() + ":Future";
                            deal.Underlying1 = bt.Ticker;
                            deal.Price = trade.Price;
                            deal.Notional = trade.Qty;
                            FillEnvelope(deal, futType);
                        }
                        else
                            FinalFelse($"Future {bt} doesn't exist");
                        break;

                    case "EQUITY":
                    case "COMMODITIES":
                        //Dividend
                        if (trade.BuySell.Contains("DIVIDEND", StringComparison.OrdinalIgnoreCase))
                        {
                            deal.Taxonomy = "Cash";
                            deal.Currency.Value = targetCcy;
                            deal.StartDate = valueDate;
                            // A lowercase last letter marks a minor currency, so the amount is
                            // divided by 100. For example, in "GBp" 500 shares × 12.5 = 6,250
                            // becomes 62.50. NetPrice is used here, unlike the trade branch.
                            deal.Notional = trade.Qty * trade.NetPrice * (char.IsLower(ccy[^1]) ? 0.01M : decimal.One); //https://www.bloomberg.com/support/terminal-support/minor-currencies/
                            deal.Counterparty = "Renbelia Capital AM";
                        }
                        //Equity
                        else
                        {
                            deal.Taxonomy = "Equity:Outright";
                            deal.Currency.Value = targetCcy;
                            deal.EndDate = valueDate;
                            // The same minor-currency scaling applies to the price, so 250 in a
                            // lowercase-ending currency becomes 2.50. The notional stays in
                            // shares.
                            deal.Price = trade.Price * (char.IsLower(ccy[^1]) ? 0.01M : decimal.One); //https://www.bloomberg.com/support/terminal-support/minor-currencies/
                            deal.Notional = trade.Qty;
                            var bte = new BloombergTicker(trade.TickerBBG);
                            // Looks up the equity by ticker and may add it. Index underlyings get
                            // the ":Cash" taxonomy variant, and the venue, counterparty and
                            // optional CSA come from the equity's exchange and margin group.
                            var e = Equity.TryGetOrAddFromTicker(bte.Ticker);
                            if (e is not null)
                            {
                                deal.Underlying1 = e.Name;
                                if (e.IsIndex)
                                    deal.Taxonomy = "Equity:Outright:Cash";
                                deal.TradingVenue = e.Exchange.MIC;
                                deal.Counterparty = e.Exchange.Entity;
                                deal.Agreement = "Cleared";
                                var csa = e.TryGetMarginGroup();
                                if (csa is not null)
                                    deal.CSA = csa.Id;
                            }
                            else
                                FinalFelse($"Equity {bte} doesn't exist");
                        }
                        break;

                    case "OPTIONS":
                        var bto = new BloombergTicker(trade.TickerBBG);
                        // The ticker's last two tokens are taken as expiry and strike-with-type.
                        // For example, "XYZ US 12/20/24 C105" gives a Call with strike 105
                        // expiring 2024-12-20. An expiry longer than 8 characters is read as a
                        // four-digit year.
                        var isCallPut = bto.Ticker.SplitAndTrim(' ', StringSplitOptions.RemoveEmptyEntries);
                        var optionTypeStr = isCallPut[^1][0] == 'C' ? "Call" : "Put";
                        var maturityDate = DateTime.ParseExact(isCallPut[^2], isCallPut[^2].Length > 8 ? "MM/dd/yyyy" : "MM/dd/yy", CultureInfo.InvariantCulture);
                        // Only "B" means Buy. Any other value becomes Sell, and the notional uses
                        // AbsoluteQty, so the sign comes from BuySell and not from the quantity.
                        deal.BuySell = trade.BuySell == "B" ? "Buy" : "Sell";
                        deal.Currency.Value = targetCcy;
                        deal.Notional = trade.AbsoluteQty;
                        deal.OptionStrikePrice = decimal.Parse(isCallPut[^1][1..], CultureInfo.InvariantCulture);
                        deal.OptionType = optionTypeStr;
                        deal.OptionCurrency.Value = targetCcy;
                        // The premium is price times contracts, rounded before any lot-size
                        // scaling.
                        deal.OptionPremium = (trade.Price * deal.Notional).Round();
                        deal.OptionExpirationDate = maturityDate;
                        deal.OptionPremiumDate = valueDate;
                        //Equity option
                        if (bto.YellowKey is eBBGYellowKey.Equity or eBBGYellowKey.Index)
                        {
                            BloombergTicker? underlyingTicker;
                            // When the description starts with Call or Put, the underlying is
                            // rebuilt from the option ticker without its last two tokens, keeping
                            // the option's yellow key. Otherwise the description itself is taken
                            // as the underlying ticker.
                            if (ccyName.StartsWith("Call", StringComparison.OrdinalIgnoreCase) || ccyName.StartsWith("Put", StringComparison.OrdinalIgnoreCase))
                                underlyingTicker = new BloombergTicker(string.Join(" ", isCallPut.Take(isCallPut.Length - 2)), bto.YellowKey);
                            else
                                underlyingTicker = new BloombergTicker(ccyName);
                            var e = Equity.TryGetOrAddFromTicker(underlyingTicker.Ticker);
                            if (e is not null)
                            {
                                deal.Taxonomy = "Equity:VanillaOption";
                                deal.Underlying1 = underlyingTicker.Ticker;
                                deal.OptionStyle = "American";
                                // Converts contracts to units. For example, 10 contracts at
                                // premium 2.5 with lot size 100 give notional 1,000 and premium 25
                                // × 100 = 2,500.
                                var optMulti = trade.LotSize.ToDecimal();
                                deal.Notional *= optMulti;
                                deal.OptionPremium *= optMulti;
                                deal.TradingVenue = e.Exchange.MIC;
                                deal.Counterparty = e.Exchange.Entity;
                                deal.Agreement = "Cleared";
                                var csa = e.TryGetMarginGroup();
                                if (csa is not null)
                                    deal.CSA = csa.Id;
                            }
                            else
                                FinalFelse($"Equity {underlyingTicker} doesn't exist");
                        }
                        //FX option
                        else if (bto.YellowKey == eBBGYellowKey.Curncy)
                        {
                            deal.Taxonomy = "ForeignExchange:VanillaOption";
                            // The first word of the description is the pair, and its first three
                            // letters give the notional currency. For example, "EURUSD ..." gives
                            // EUR.
                            deal.Underlying1 = ccyName.SplitAndTrim(' ', StringSplitOptions.RemoveEmptyEntries)[0];
                            deal.NotionalCurrency1.Value = Currency.Get(deal.Underlying1.Left(3));
                            deal.OptionStyle = "European";
                        }
                        break;

                    case "FEE":
                        // A fee row carries a zero notional. Its amount reaches the deal only
                        // through the shared fee step below.
                        deal.Taxonomy = "Cash";
                        deal.Currency.Value = targetCcy;
                        deal.StartDate = valueDate;
                        deal.Notional = decimal.Zero;
                        deal.Counterparty = "Renbelia Capital AM";
                        break;

                    default:
                        FinalFelse("Unknown asset type: " + trade.AssetType);
                        break;
                }
                if (success)
                {
                    if (fee != decimal.Zero)
                    {
                        // The fee is stored negated, in the trade currency, dated on the value
                        // date, and only when the total is nonzero.
                        deal.Fee = -fee;
                        deal.FeeCurrency.Value = targetCcy;
                        deal.FeeDate = valueDate;
                    }
                    deals.Add(deal);
                }
            }
            catch (Exception ex)
            {
                errorMessages.Add($"{ex.Message}, Book: {bookName}, Trade: {trade}");
            }
            // Sits outside the try, so a user cancellation is not swallowed as a row error and
            // stops the whole load. It is checked once per row.
            ThrowIfCancellationRequestedByUser();
        }
    }
    #endregion
}
