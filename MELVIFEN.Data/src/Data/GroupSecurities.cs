/*
 * Collapses a set of deals into aggregated positions for a reference date. GroupAllSecurities
 * splits the input three ways. Deals outside the handled kinds come back untouched, and expired
 * deals become zero-notional cash accounts. Futures and future options go through
 * GroupFutureAndFutureOptions, while bonds, CDS indices and listed equity options go through
 * Group. Both aggregators turn a group's trades, in trade-date order, into running totals, fold
 * every total dated before the reference date into one, and emit each remaining total as a
 * numbered version of one synthetic deal. CleanVersions then chains those versions by setting each
 * ValidUntil to the next version's ValidFrom.
 */
using Microsoft.EntityFrameworkCore;

namespace MELVIFEN.Data
{
    public static class GroupSecurities
    {
        /// <summary>
        /// Shared by every call in the process and decremented atomically, so the default generator
        /// hands out -1, -2, -3 and so on, also across threads.
        /// </summary>
        private static int _syntheticDealCounter;

        private static int GetNextDealId()
        {
            return Interlocked.Decrement(ref _syntheticDealCounter);
        }

        /// <summary>
        /// Mutates the caller's set. Afterwards deals holds only the deals sent on to an
        /// aggregator, while the pass-through deals appear only in the returned array. A
        /// caller-supplied getNextDealId replaces the shared counter for every synthetic id made
        /// during this call.
        /// </summary>
        public static MELVIFENDeal[] GroupAllSecurities(HashSet<MELVIFENDeal> deals, DateTime date, Func<int>? getNextDealId = null)
        {
            getNextDealId ??= GetNextDealId;
            // Pass-through deals are anything that is neither an expired deal with ValidFrom
            // before date nor one of the four aggregated kinds. An expired deal of another type
            // that is valid from date or later stays here unchanged.
            var olddeals = new HashSet<MELVIFENDeal>(deals.Where(d => !((d.Status == eDealStatus.Expired && d.ValidFrom < date)
                                                                    || d.Type == eDealType.Bond
                                                                    || d.Type == eDealType.CDS_Index
                                                                    || d.Type == eDealType.Equity_Listed_Option
                                                                    || d.Type.IsFutureOrFutureOption())));
            deals.ExceptWith(olddeals);

            // Every Expired deal still in the set becomes part of a cash account here, whatever
            // its type.
            var expired = GroupExpiredDeals(deals, date, getNextDealId);

            var futures = new List<MELVIFENDeal>();
            // Futures are split by party, book, counterparty, agreement, CSA, currency and
            // discount first, so deals differing in any of these never share a synthetic deal.
            foreach (var group in deals
                .Where(d => d.Type.IsFutureOrFutureOption())
                .GroupBy(d => (d.PartyId, d.Book, d.CounterpartyId, d.Agreement, d.CSAId, d.Main_CCY, d.Discount)))
            {
                futures.AddRange(GroupFutureAndFutureOptions(group, date, getNextDealId));
            }

            var others = new List<MELVIFENDeal>();
            foreach (var group in deals
                .Where(d => d.Type == eDealType.Bond || d.Type == eDealType.CDS_Index || d.Type == eDealType.Equity_Listed_Option)
                .GroupBy(d => (d.PartyId, d.Book, d.CounterpartyId, d.Agreement, d.CSAId, d.Main_CCY, d.Discount)))
            {
                others.AddRange(Group(group, date, getNextDealId));
            }

            // The result lists untouched deals first, then expired-deal cash accounts, then
            // futures, then the other securities.
            return [.. olddeals, .. expired, .. futures, .. others];
        }

        /// <summary>
        /// Aggregates security trades per deal set and security. Deals whose definition has no
        /// SecurityTrade are filtered out and do not appear in the result at all. Groups holding a
        /// single deal, or whose security cannot be created, are returned as they are.
        /// </summary>
        public static List<MELVIFENDeal> Group(IEnumerable<MELVIFENDeal> deals, DateTime date, Func<int>? getNextDealId = null)
        {
            getNextDealId ??= GetNextDealId;

            var aggregatedDeals = deals
            .Select(d => new { Deal = d, Definition = d.GetDealDefinition() })
            .Where(dd => dd.Definition.SecurityTrade is not null)
            .GroupBy(dd => new { dd.Deal.DealIdSet, dd.Definition.SecurityTrade?.SecurityId })
            .SelectMany(g =>
            {
                List<MELVIFENDeal> dealsList = [];
                var firstDeal = g.First().Deal;
                if (g.Key is { } && g.Count() != 1 &&
                    Security.TryCreate(firstDeal.Type, g.Key.SecurityId) is { } asset)
                {
                    var trades = g.Select(dd => new Trade(asset, dd.Deal, dd.Definition.SecurityTrade!))
                            .OrderBy(t => t.TradeDate)
                            .ToList();

                    // && binds tighter than ||. A trade stays out of the aggregate when it settles
                    // on or after date on a non-standard settlement date, or when it has no
                    // premium. Such trades are returned as their original deals.
                    var notAggregated = trades.Where(t => t.SettlementDate >= date && t.SettlementDate != asset.GetStandardSettlementDate(t.TradeDate) || !t.Premium.HasValue).ToList();
                    dealsList.AddRange(notAggregated.Select(t => t.Deal));
                    var toAggregate = trades.Except(notAggregated).ToList();

                    List<Trade> aggregatedTrades = [];
                    Trade? aggregatedTrade = null;
                    // Builds running totals: the n-th entry is the sum of the first n trades in
                    // trade-date order, so each entry is the position just after that trade.
                    foreach (var trade in toAggregate)
                    {
                        if (aggregatedTrade is null)
                            aggregatedTrade = trade;
                        else
                            aggregatedTrade = aggregatedTrade.Add(trade);
                        aggregatedTrades.Add(aggregatedTrade);
                    }
                    // Keeps the last running total per day, with all days before date folded into
                    // the key date minus one. Example: trades on date-5, date-2, date and date+1
                    // give totals T1 to T4. The kept entries are T2, covering everything before
                    // date and still carrying trade date date-2, then T3 and T4, so three
                    // versions.
                    aggregatedTrades = aggregatedTrades
                       .GroupBy(agg => agg.TradeDate < date ? date.AddDays(-1) : agg.TradeDate)
                       .Select(gg => gg.Last())
                       .ToList();

                    // One synthetic id is drawn per group, and each kept total becomes the next
                    // version starting at 1. The id is drawn even when every trade was left out
                    // and no version is written.
                    var dealId = getNextDealId();
                    var version = 1;
                    foreach (var trade in aggregatedTrades)
                    {
                        var definition = new MELVIFENSecurityTrade
                        {
                            Type = firstDeal.Type,
                            SecurityId = g.Key.SecurityId,
                            Amount = trade.Nominal,
                            Price = trade.Price,
                            Premium = 0m,
                            SettlementDate = trade.SettlementDate,
                        };
                        // Bonds keep the aggregated price with zero premium. Every other type
                        // zeroes the price and carries the aggregated premium instead.
                        if (definition.Type != eDealType.Bond)
                        {
                            definition.Price = decimal.Zero;
                            definition.Premium = trade.Premium;
                        }
                        // Identifying fields come from the first deal of the group in input order,
                        // not trade order. Agreement is forced to Cleared with an empty CSA, and a
                        // null PartyId is replaced by a placeholder.
                        var aggregatedDeal = new MELVIFENDeal
                        {
                            DealIdSet = g.Key.DealIdSet,
                            DealId = dealId,
                            Version = version++,
                            Type = definition.Type,
                            PartyId = firstDeal.PartyId ?? "DUMMY",
                            Book = firstDeal.Book,
                            Agreement = eAgreement.Cleared,
                            CSAId = string.Empty,
                            CounterpartyId = firstDeal.CounterpartyId,
                            Main_CCY = firstDeal.Main_CCY,
                            Notional = definition.Amount,
                            Maturity = firstDeal.Maturity,
                            Description = definition.SecurityId.ToString(),
                            Last_Update = trade.TradeDate,
                            Commit_Date = trade.TradeDate,
                            ValidFrom = trade.TradeDate,
                            ValidUntil = DateTime.MaxValue,
                            Status = eDealStatus.Aggregate,
                            Product = firstDeal.Product,
                            AssetClass = firstDeal.AssetClass,
                            Underlying = firstDeal.Underlying,
                            AccountingType = firstDeal.AccountingType,
                            Saved_By = firstDeal.Saved_By,
                            CFI = firstDeal.CFI,
                        };
                        // The legs are the aggregated trade's future cash flows, stored serialized
                        // together with the security trade.
                        var defintion = new DealDefinition
                        {
                            Legs = trade.GetFutureCashFlows().ToList(),
                            SecurityTrade = definition,
                        };
                        aggregatedDeal.DealDefinition = new MELVIFENDealDefinition { Definition = defintion.Serialize() };
                        dealsList.Add(aggregatedDeal);
                    }
                }
                else
                {
                    dealsList.AddRange(g.Select(dd => dd.Deal));
                }
                return dealsList;
            })
            .OfType<MELVIFENDeal>()
            .ToList();
            // Runs over the whole list, so pass-through deals that share a deal set and id with
            // other deals also get their ValidUntil rewritten.
            CleanVersions(aggregatedDeals);
            return aggregatedDeals;
        }

        /// <summary>
        /// Aggregates futures and future options per deal set, type and security, then adds cash
        /// account deals that accumulate the cash produced at trade dates. Single-deal groups and
        /// future options with an upfront premium are returned unchanged. They still take part in
        /// the cash account step and in CleanVersions.
        /// </summary>
        public static List<MELVIFENDeal> GroupFutureAndFutureOptions(IEnumerable<MELVIFENDeal> deals, DateTime refDate, Func<int>? getNextDealId = null)
        {
            getNextDealId ??= GetNextDealId;

            var aggregatedDeals = deals.Select(d => new { Deal = d, Definition = d.GetDealDefinition() })
               .GroupBy(dd => new { dd.Deal.DealIdSet, dd.Deal.Type, dd.Definition.SecurityTrade.SecurityId })
               .SelectMany(g =>
               {
                   var firstDeal = g.First().Deal;

                   if (g.Count() == 1) { return new List<MELVIFENDeal> { g.First().Deal }; }

                   if (g.Key.SecurityId is FutureOptionId { PremiumType: ePremiumType.UpFront }) { return g.Select(dd => dd.Deal).ToList(); }

                   decimal multiplier;
                   IFutureType futureType;
                   // Single quotes are doubled so the name can sit inside the quoted literal of
                   // the filter text below. A null name interpolates as an empty literal.
                   var name = g.Key.SecurityId.Name?.Replace("'", "''");
                   // Looks up the contract definition by name for the deal type and derives the
                   // multiplier passed to Future. First throws if no row matches. Types not
                   // listed, crypto included, fall through to the crypto lookup.
                   switch (g.Key.Type)
                   {
                       case eDealType.Bond_Future or eDealType.Bond_Future_Option:
                           var bondFut = DataProvider.GetFilteredData<MELVIFENBondFutureType>($"[{nameof(MELVIFENBondFutureType.Name)}] = '{name}'").First();
                           multiplier = bondFut.Nominal * 0.01m;
                           futureType = bondFut;
                           break;

                       case eDealType.Short_Future or eDealType.Short_Future_Option:
                           var shortFut = DataProvider.GetFilteredData<MELVIFENShortFutureType>($"[{nameof(MELVIFENShortFutureType.Name)}] = '{name}'").First();
                           multiplier = shortFut.Nominal * 0.0025m;
                           futureType = shortFut;
                           break;

                       case eDealType.Deliverable_Swap_Future:
                           var swapFut = DataProvider.GetFilteredData<MELVIFENDeliverableSwapFutureType>($"[{nameof(MELVIFENDeliverableSwapFutureType.Name)}] = '{name}'").First();
                           multiplier = swapFut.Nominal * 0.01m;
                           futureType = swapFut;
                           break;

                       case eDealType.Fx_Future or eDealType.Fx_Future_Option:
                           var fxFut = DataProvider.GetFilteredData<MELVIFENFxFutureType>($"[{nameof(MELVIFENFxFutureType.Name)}] = '{name}'").First();
                           multiplier = fxFut.Nominal;
                           futureType = fxFut;
                           break;

                       case eDealType.Equity_Future or eDealType.Equity_Future_Option or eDealType.Equity_Volatility_Future or eDealType.Equity_Volatility_Future_Option:
                           var equityFut = DataProvider.GetFilteredData<MELVIFENEquityFutureType>($"[{nameof(MELVIFENEquityFutureType.Name)}] = '{name}'").First();
                           multiplier = equityFut.Size;
                           futureType = equityFut;
                           break;

                       case eDealType.Commodity_Future or eDealType.Commodity_Future_Option:
                           var commodFut = DataProvider.GetFilteredData<MELVIFENCommodityFutureType>($"[{nameof(MELVIFENCommodityFutureType.Name)}] = '{name}'").First();
                           multiplier = commodFut.Size;
                           futureType = commodFut;
                           break;

                       case eDealType.Crypto_Future or eDealType.Crypto_Future_Option:
                       default:
                           var cryptoFut = DataProvider.GetFilteredData<MELVIFENCryptoFutureType>($"[{nameof(MELVIFENCryptoFutureType.Name)}] = '{name}'").First();
                           multiplier = cryptoFut.Nominal;
                           futureType = cryptoFut;
                           break;
                   }

                   // Only the trade date with its time dropped, the amount and the price of each
                   // deal feed the aggregation.
                   var trades = g.Select(dd => new Future(futureType, dd.Deal.ValidFrom.Date, dd.Definition.SecurityTrade.Amount, dd.Definition.SecurityTrade.Price, multiplier))
                           .OrderBy(t => t.TradeDate)
                           .ToList();

                   List<Future> nonClearedAggregatedTrades = [];
                   Future? lastAggUntilValfrom = null;
                   foreach (var trade in trades)
                   {
                       if (lastAggUntilValfrom is null)
                           lastAggUntilValfrom = trade;
                       else
                           lastAggUntilValfrom = lastAggUntilValfrom.Add(trade);
                       nonClearedAggregatedTrades.Add(lastAggUntilValfrom);
                   }
                   // Same folding as in Group: the last total of each day is kept, with every
                   // total before refDate merged under refDate minus one.
                   nonClearedAggregatedTrades = nonClearedAggregatedTrades
                       .GroupBy(agg => agg.TradeDate < refDate ? refDate.AddDays(-1) : agg.TradeDate)
                       .Select(gg => gg.Last())
                       .ToList();

                   var resultDeals = new List<MELVIFENDeal>();
                   var dealId = getNextDealId();
                   var version = 1;
                   var firstTradeDeal = g.First().Deal;
                   foreach (var trade in nonClearedAggregatedTrades)
                   {
                       var definition = new MELVIFENSecurityTrade
                       {
                           Type = g.Key.Type,
                           SecurityId = g.Key.SecurityId,
                           Amount = trade.Amount,
                           Price = trade.Price,
                           SettlementDate = g.First().Definition.SecurityTrade.SettlementDate,
                       };
                       // Last_Update and Commit_Date are the latest in the whole group and
                       // identical on all versions. Only ValidFrom and the amounts differ between
                       // versions.
                       var aggregatedDeal = new MELVIFENDeal
                       {
                           DealIdSet = g.Key.DealIdSet,
                           DealId = dealId,
                           Version = version++,
                           Type = definition.Type,
                           PartyId = firstDeal.PartyId,
                           Book = firstDeal.Book,
                           Agreement = eAgreement.Cleared,
                           CSAId = string.Empty,
                           CounterpartyId = firstDeal.CounterpartyId,
                           TradingVenueMIC = firstDeal.TradingVenueMIC,
                           Main_CCY = firstDeal.Main_CCY,
                           Notional = definition.Amount,
                           Maturity = firstDeal.Maturity,
                           Description = definition.SecurityId.ToString(),
                           Last_Update = g.Max(e => e.Deal.Last_Update),
                           Commit_Date = g.Max(e => e.Deal.Commit_Date),
                           ValidFrom = trade.TradeDate,
                           ValidUntil = DateTime.MaxValue,
                           Status = eDealStatus.Aggregate,
                           Product = firstTradeDeal.Product,
                           AssetClass = firstTradeDeal.AssetClass,
                           Underlying = firstTradeDeal.Underlying,
                       };
                       var defintion = new DealDefinition
                       {
                           SecurityTrade = definition,
                       };
                       // A non-zero cash amount from the aggregated trade becomes a CASHFLOW leg
                       // dated no earlier than refDate minus one. GroupCashAccounts later collects
                       // exactly these legs.
                       if (trade.CashAtTradeDate != decimal.Zero)
                       {
                           defintion.Legs.Add(new MELVIFENLeg
                           {
                               Family = eFamily.FLOW,
                               SubType = eSubType.CASHFLOW,
                               Pay_CCY = firstDeal.Main_CCY,
                               Flow_End_Date = Date.Max(refDate.AddDays(-1), trade.TradeDate),
                               Notional = trade.CashAtTradeDate,
                           });
                       }
                       aggregatedDeal.DealDefinition = new MELVIFENDealDefinition { Definition = defintion.Serialize() };
                       resultDeals.Add(aggregatedDeal);
                   }
                   return resultDeals;
               })
               .Where(d => d != null)
               .ToList();

            var newDeals = new List<MELVIFENDeal>();
            // Produces one cash account series per deal set, party, book, counterparty, venue,
            // currency and maturity, and each call draws its own synthetic id.
            foreach (var group in aggregatedDeals.GroupBy(d => new { d.DealIdSet, d.PartyId, d.Book, d.CounterpartyId, d.TradingVenueMIC, d.Main_CCY, d.Maturity }))
            {
                newDeals.AddRange(GroupCashAccounts(group, refDate, getNextDealId));
            }
            aggregatedDeals.AddRange(newDeals);

            CleanVersions(aggregatedDeals);
            return aggregatedDeals;
        }

        /// <summary>
        /// Builds a versioned cash account from the CASHFLOW legs of the Aggregate deals given,
        /// with one version per distinct ValidFrom in ascending order. Legs accumulate, so each
        /// version holds every leg seen so far whose Flow_End_Date is on or after refDate minus
        /// one. Example: aggregates on D1 with leg c1 and on D2 with leg c2 yield version 1 at D1
        /// holding c1, and version 2 at D2 holding c1 and c2.
        /// </summary>
        private static List<MELVIFENDeal> GroupCashAccounts(IEnumerable<MELVIFENDeal> deals, DateTime refDate, Func<int>? getNextDealId = null)
        {
            getNextDealId ??= GetNextDealId;
            var dealId = getNextDealId();
            var version = 1;
            // Shared by every step of the Select. The lambda runs in order during ToList and each
            // version is serialized at once, so the stored text is a snapshot of the list at that
            // step.
            List<MELVIFENLeg> cashflows = [];
            var cashAccs = deals
            .Where(d => d.Status == eDealStatus.Aggregate)
            .Select(d => new { Deal = d, Definition = d.GetDealDefinition(), TradeDate = d.ValidFrom })
            .GroupBy(e => e.TradeDate)
            .OrderBy(g => g.Key)
            .Select(g =>
            {
                cashflows.AddRange(g.SelectMany(e => e.Definition.Legs)
                    .Where(l => l.SubType == eSubType.CASHFLOW)
                    .Where(l => l.Flow_End_Date.Value >= refDate.AddDays(-1))
                    .OrderBy(l => l.Flow_End_Date.Value));
                // Nothing is emitted until the first leg appears, but the version number still
                // advances, so numbering can start above 1. Once a leg has been added the list
                // only grows.
                if (cashflows.None())
                {
                    // Don't add a deal if there are no cashflows
                    version++;
                    return null;
                }
                var firstDeal = g.First().Deal;
                var singleDeal = new MELVIFENDeal
                {
                    DealIdSet = firstDeal.DealIdSet,
                    DealId = dealId,
                    Version = version++,
                    Type = eDealType.Cash_Account,
                    PartyId = firstDeal.PartyId,
                    Book = firstDeal.Book,
                    Agreement = eAgreement.Cleared,
                    CSAId = string.Empty,
                    CounterpartyId = firstDeal.CounterpartyId,
                    TradingVenueMIC = firstDeal.TradingVenueMIC,
                    Main_CCY = firstDeal.Main_CCY,
                    Maturity = firstDeal.Maturity,
                    Description = "Past Cashflows aggregate",
                    Last_Update = g.Key,
                    Commit_Date = g.Key,
                    ValidFrom = g.Key,
                    ValidUntil = DateTime.MaxValue,
                    Status = eDealStatus.Aggregate,
                    Product = eProductClass.Cash_Account,
                    AssetClass = eAssetClass.FX,
                };
                var group = new DealDefinition()
                {
                    Legs = cashflows,
                };
                singleDeal.DealDefinition = new MELVIFENDealDefinition { Definition = group.Serialize() };
                return singleDeal;
            })
            .OfType<MELVIFENDeal>()
            .ToList();
            return cashAccs;
        }

        /// <summary>
        /// Replaces all Expired deals with one cash account per deal set, party, book, counterparty
        /// and venue. Each has version 1, zero notional, a maturity at the maximum date and an
        /// empty definition. Its currency comes from the group's first deal, since currency is not
        /// part of the key. ValidFrom is the latest Last_Update in the group.
        /// </summary>
        private static List<MELVIFENDeal> GroupExpiredDeals(IEnumerable<MELVIFENDeal> deals, DateTime date, Func<int>? getNextDealId = null)
        {
            getNextDealId ??= GetNextDealId;
            var cashAccs = deals
            .Where(d => d.Status == eDealStatus.Expired)
            .GroupBy(d => new { d.DealIdSet, d.PartyId, d.Book, d.CounterpartyId, d.TradingVenueMIC })
            .Select(group =>
            {
                var dealId = getNextDealId();
                var version = 1;
                var singleDeal = new MELVIFENDeal
                {
                    DealIdSet = group.Key.DealIdSet,
                    DealId = dealId,
                    Version = version++,
                    Type = eDealType.Cash_Account,
                    PartyId = group.Key.PartyId,
                    Book = group.Key.Book,
                    Agreement = eAgreement.Cleared,
                    CounterpartyId = group.Key.CounterpartyId,
                    TradingVenueMIC = group.Key.TradingVenueMIC,
                    CSAId = string.Empty,
                    Main_CCY = group.First().Main_CCY,
                    Notional = decimal.Zero,
                    Maturity = DateTime.MaxValue.Date,
                    Description = "Cash balance from expired deals",
                    Last_Update = group.Max(e => e.Last_Update),
                    Commit_Date = group.Max(e => e.Commit_Date),
                    ValidFrom = group.Max(e => e.Last_Update),
                    ValidUntil = DateTime.MaxValue,
                    Status = eDealStatus.Aggregate,
                };
                var definitionGroup = new DealDefinition();
                singleDeal.DealDefinition = new MELVIFENDealDefinition { Definition = definitionGroup.Serialize() };
                return new List<MELVIFENDeal> { singleDeal };
            })
            .SelectMany(d => d)
            .Where(d => d is not null)
            .ToList();
            return cashAccs;
        }

        /// <summary>
        /// For each deal set and id, sorts by version and sets each ValidUntil to the next
        /// version's ValidFrom, so versions form back-to-back intervals. The highest version keeps
        /// its own ValidUntil. Example: aggregated versions valid from D1, D3 and D5 end at D3, D5
        /// and the maximum date.
        /// </summary>
        private static void CleanVersions(IEnumerable<MELVIFENDeal> deals)
        {
            foreach (var group in deals.GroupBy(d => (d.DealIdSet, d.DealId)))
            {
                var sorted = group.OrderBy(d => d.Version).ToArray();
                for (int i = 0; i < sorted.Length - 1; i++)
                {
                    sorted[i].ValidUntil = sorted[i + 1].ValidFrom;
                }
            }
        }
    }
}
