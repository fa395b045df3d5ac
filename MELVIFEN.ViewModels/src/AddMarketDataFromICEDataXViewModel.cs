/*
 * Turns a comma-separated market data file into market data objects and yield curve definitions;
 * the file's first column names the data type of each row. The rows after the header are split by
 * that first column, and each group is parsed, with the header put back on top, into a row class
 * chosen by a switch over inflation, equity, interest rate, FX, volatility and credit cases.
 * Within a case, rows are mostly filtered on their status and grouped by valuation date, which
 * gives a market identifier in the default set. They are then grouped by underlying, matched
 * against static data and written into immutable data tables. Each finished data set is wrapped as
 * raw market data, converted, and added to one result object that the method returns.
 */
using System.Globalization;

namespace MELVIFEN.ViewModels;

public sealed partial class AddMarketDataFromICEDataXViewModel
    : AddMarketDataFromFilesViewModelWithCurves
{
    /// <summary>
    /// Builds the whole result from the raw lines of one file. lines_[0] must be the header,
    /// because every type group is parsed against it. Data rows must contain a comma, since the
    /// text before the first comma decides the case. A group whose type matches no case falls
    /// through the switch and adds nothing. Rows whose underlying, equity, pair, counterparty or
    /// rating cannot be found are either skipped silently or reported through RaiseParsingError,
    /// depending on the case.
    /// </summary>
    private MarketDataAndStructure ExtractMarketDataAndStructureFromFile(string[] lines_)
    {
        // Single accumulator shared by every case and every valuation date, so one file containing
        // several types and dates yields one combined result.
        MarketDataAndStructure result = new();
        // Default parse settings used by the interest rate, FX and inflation cases: comma
        // separator, invariant number culture and guessed date formats. The equity and credit
        // cases assign other settings to this same variable before they parse.
        var flatFileFormat = new FlatFileFormat { Separator = ',', NumberCulture = CultureInfo.InvariantCulture, GuessDateFormat = true };

        // The header is taken once and reused for every type group, so all types in one file must
        // share the same column layout as the first line.
        string headerLine = lines_[0];

        // GroupBy keys each data row on the text before its first comma, so a line starting
        // "IR_YC,..." lands in the IR_YC group. Groups come out in the order their key first
        // appears in the file, so cases run in that order.
        foreach (var group in lines_.Skip(1).GroupBy(l => l[..l.IndexOf(',')]))
        {
            // Prepending the header makes each group a self-contained flat file that
            // FlatFileParser.Parse can map to the row class by column name.
            var lines = group.Prepend(headerLine).ToArray();
            // The key is matched against enum member names through nameof, so the first column
            // must equal an enum member name exactly, including case.
            var type = group.Key;
            switch (type)
            {
                // Both type names are read as the same inflation zero-coupon curve layout and
                // produce one swap-quoted curve per index and valuation date.
                case nameof(eInflationDataType.IR_INFCURVE):
                case nameof(eInflationDataType.IR_INFLATIONCURVEZC):
                    {
                        // Only rows whose Status is exactly "Succeeded" are kept. ToArray parses
                        // the file once before the rows are grouped by valuation date.
                        foreach (var gvd in FlatFileParser.Parse<InflationCurveRow>(lines, flatFileFormat)
                                                          .Where(r => r.Status == "Succeeded")
                                                          .ToArray()
                                                          .GroupBy(r => r.ValuationDate))
                        {
                            // Each distinct valuation date becomes its own market identifier in
                            // the default set, so a file holding two dates produces two separate
                            // entries per index.
                            MarketId mid = new MarketId(DefaultSet.Value, gvd.Key);
                            foreach (var gIndex in gvd.GroupBy(r => r.Index))
                            {
                                // Indices that resolve to no inflation underlying are skipped with
                                // no error raised.
                                var inflationUnderlying = TryGetInflationUnderlying(gIndex.Key);
                                if (inflationUnderlying != null)
                                {
                                    MarketDataId inflationId = inflationUnderlying.InflationId;
                                    // The table uses the yield curve column layout and takes its
                                    // name from the inflation identifier's type.
                                    ImmutableDataTable.Builder dataTableBuilder = new ImmutableDataTable.Builder(inflationId.Type, YieldCurve.ColumnNames, YieldCurve.ColumnTypes);
                                    // Sorting uses Period.Get on the tenor text, so tenors are
                                    // ordered as periods rather than alphabetically; under string
                                    // ordering "10Y" would sort before "2Y".
                                    foreach (InflationCurveRow r in gIndex.OrderBy(r => Period.Get(r.Tenor)))
                                    {
                                        r.PostProcess();
                                        // Every inflation point is stored as a swap (SW)
                                        // instrument, keeping the tenor text and rate exactly as
                                        // they are after PostProcess.
                                        dataTableBuilder.AddRow(eInstrument.SW, r.Tenor, r.Rate);
                                    }
                                    ImmutableDataSet.Builder dataSetBuilder = new ImmutableDataSet.Builder(dataTableBuilder);
                                    RawMarketData marketData = new RawMarketData(mid, inflationId, dataSetBuilder.ToImmutable(), inflationUnderlying.Ccy);
                                    // The curve is converted with setValuesToMELVIFENObjects set
                                    // to true before it is added. Every case in this method uses
                                    // that same call.
                                    result.MarketData.Add(marketData.ToMELVIFENMarketData(setValuesToMELVIFENObjects: true));
                                }
                            }

                        }
                        break;
                    }

                // Both seasonality type names produce one month-by-month factor table per
                // inflation index and valuation date.
                case nameof(eInflationDataType.IR_SEASONALITYFACTORS):
                case nameof(eInflationDataType.IR_INFLATIONSEASONALITYFACTORS):
                    {
                        foreach (var gvd in FlatFileParser.Parse<InflationSeasonalityRow>(lines, flatFileFormat)
                                                          .Where(r => r.Status == "Succeeded")
                                                          .ToArray()
                                                          .GroupBy(r => r.ValuationDate))
                        {
                            MarketId mid = new MarketId(DefaultSet.Value, gvd.Key);
                            foreach (var gIndex in gvd.GroupBy(r => r.Index))
                            {
                                var inflationUnderlying = TryGetInflationUnderlying(gIndex.Key);
                                if (inflationUnderlying != null)
                                {
                                    // The month counter is captured by the lambda below and
                                    // incremented once per row. Month labels therefore follow the
                                    // order of the rows in the file, not any month column.
                                    int month = 1;
                                    // Rows are assumed to run January onwards. The first row
                                    // becomes month 1, the second month 2, and so on. Each factor
                                    // is scaled by 0.01 and rounded to 8 places, so 0.25 becomes
                                    // 0.0025 and -1.3 becomes -0.013. ToArray runs the counter
                                    // exactly once.
                                    var seasonalities = gIndex.Select(r => ((eMonth)month++, Math.Round(r.SeasonalityFactor * 0.01, 8))).ToArray();
                                    var sesonalityId = inflationUnderlying.SeasonalityId;
                                    // The table is built directly from finished rows: two columns,
                                    // Month and Value, with the month written as its enum name
                                    // text and the factor as a number.
                                    ImmutableDataTable dataTable = new ImmutableDataTable(sesonalityId.Type.ToString(), ["Month", "Value"],
                                                                                          ImmutableDataTable.DefaultColumnTypes,
                                                                                          seasonalities.Select(d => new object[] { d.Item1.ToString(), d.Item2 }));

                                    // The seasonality identifier and currency come from the same
                                    // inflation underlying that matched the index name.
                                    RawMarketData marketData = new RawMarketData(mid, sesonalityId, new ImmutableDataSet(dataTable), inflationUnderlying.Ccy);
                                    result.MarketData.Add(marketData.ToMELVIFENMarketData(setValuesToMELVIFENObjects: true));
                                }
                            }

                        }
                        break;
                    }

                // Dividend data keyed by ISIN becomes one dividend table per equity and valuation
                // date.
                case nameof(eEquityDataType.EQ_FORWARDCURVE):
                    {
                        // Switches to the American flat file format before parsing. The assignment
                        // changes the shared flatFileFormat variable, not a local copy.
                        flatFileFormat = FlatFileFormat.American;
                        foreach (var gvd in FlatFileParser.Parse<EQDividendRow>(lines, flatFileFormat)
                                                          .Where(r => r.Status == "Succeeded")
                                                          .ToArray()
                                                          .GroupBy(r => r.ValuationDate))
                        {
                            MarketId mid = new MarketId(DefaultSet.Value, gvd.Key);
                            // Grouping by ISIN gives one dividend curve per equity. ISINs that
                            // Equity.TryGetFromISIN cannot resolve are skipped without an error.
                            foreach (var gEquity in gvd.GroupBy(r => r.ISIN))
                            {
                                var equity = Equity.TryGetFromISIN(gEquity.Key);
                                if (equity != null)
                                {
                                    var dividendId = equity.DividendsId;
                                    ImmutableDataTable.Builder dataTableBuilder = new ImmutableDataTable.Builder(dividendId.Type, EQDividends.ColumnNames, EQDividends.ColumnTypes);
                                    // Points are written in ascending expiry date order.
                                    foreach (var r in gEquity.OrderBy(g => g.ExpiryDate))
                                    {
                                        r.PostProcess();
                                        // Each point keeps its expiry date, has the fixed text
                                        // "Continuous" in the second column, and is rounded to 5
                                        // places, so 0.0123456 becomes 0.01235.
                                        dataTableBuilder.AddRow(r.ExpiryDate, "Continuous", Math.Round(r.Dividend, 5));
                                    }
                                    ImmutableDataSet.Builder dataSetBuilder = new ImmutableDataSet.Builder(dataTableBuilder);
                                    RawMarketData marketData = new RawMarketData(mid, dividendId, dataSetBuilder.ToImmutable(), equity.Ccy);
                                    result.MarketData.Add(marketData.ToMELVIFENMarketData(setValuesToMELVIFENObjects: true));
                                }
                            }
                        }
                        break;
                    }

                #region IR Curves
                // Both OIS type names produce one money market curve and one yield curve
                // definition per currency and index pair.
                case nameof(eIRDataType.IR_CURVEOIS):
                case nameof(eIRDataType.IR_OISCURVE):
                    {
                        // PostProcess runs on every surviving row before grouping. This differs
                        // from the inflation and dividend cases, which post-process rows inside
                        // the write loop.
                        var oisCurveRows = FlatFileParser.Parse<OISCurveRow>(lines, flatFileFormat)
                                                         .Where(r => r.Status == "Succeeded")
                                                         .ToArray();
                        foreach (var r in oisCurveRows)
                            r.PostProcess();

                        foreach (var gvd in oisCurveRows.GroupBy(r => r.ValuationDate))
                        {
                            MarketId mid = new MarketId(DefaultSet.Value, gvd.Key);
                            // Curve definitions are read from the market already loaded for this
                            // valuation date, so each date can resolve to different definitions.
                            var ycDefs = MarketFactory.GetMarket(mid).GetYieldCurveDefinitions();
                            // Currency and index together form the key, so the same index name
                            // quoted in two currencies gives two separate curves.
                            foreach (var gIndex in gvd.GroupBy(r => (r.Currency, r.Index)))
                            {
                                var rateUnderlying = TryGetOISRateUnderlying(gIndex.Key.Currency, gIndex.Key.Index);

                                // An underlying that is missing, or that exists but has no curve,
                                // is skipped without an error, unlike the IR_YC case below.
                                if ((rateUnderlying != null) && rateUnderlying.HasCurve)
                                {
                                    var id = rateUnderlying.YieldCurveId;
                                    var ycd = ycDefs.Get(rateUnderlying.Name);
                                    // Maturities that Period.TryParse cannot read are dropped
                                    // rather than reported. Every remaining point is stored as a
                                    // money market (MM) instrument.
                                    CurveItem[] curveItems = gIndex.Select(p => (p.Rate, Period.TryParse(p.Maturity)))
                                                                   .Where(p => p.Item2 != null)
                                                                   .Select(p => new CurveItem { Instrument = eInstrument.MM, Maturity = p.Item2, Rate = p.Rate })
                                                                   .ToArray();
                                    // The array is passed by ref so ValidateCurveItems can replace
                                    // it, and the table is built from whatever array it leaves
                                    // behind.
                                    ValidateCurveItems(ref curveItems, ycd);
                                    ImmutableDataTable.Builder dataTableBuilder = new ImmutableDataTable.Builder(ycd.Type, YieldCurve.ColumnNames, YieldCurve.ColumnTypes);
                                    // Points are ordered by the real tenor date counted from the
                                    // valuation date, so maturities written in different units,
                                    // such as 4W and 1M, sort by calendar position rather than by
                                    // text.
                                    foreach (var r in curveItems.OrderBy(e => id.GetTenorDate(e.Maturity, mid.Date)))
                                        dataTableBuilder.AddRow(r.Instrument, r.Maturity.ToString(), r.Rate);

                                    ImmutableDataSet.Builder dataSetBuilder = new ImmutableDataSet.Builder(dataTableBuilder);
                                    RawMarketData marketData = new RawMarketData(mid, id, dataSetBuilder.ToImmutable(), rateUnderlying.Ccy);
                                    result.MarketData.Add(marketData.ToMELVIFENMarketData(setValuesToMELVIFENObjects: true));

                                    // The new definition uses the rate underlying as its own index
                                    // and its own discount curve, with no second index and money
                                    // market as the main instrument.
                                    result.YieldCurveDefinitions.Add(new YieldCurveDefinition(underlying: rateUnderlying.Name,
                                                                                              type: eCurveType.Yield_Curve,
                                                                                              ccy: rateUnderlying.Ccy,
                                                                                              und: rateUnderlying,
                                                                                              und2: null,
                                                                                              discount: rateUnderlying,
                                                                                              mainInstrument: eInstrument.MM));
                                }
                            }
                        }
                        break;
                    }

                // Both yield curve type names produce a mixed-instrument curve per currency and
                // index. Unlike the OIS case, missing underlyings are reported.
                case nameof(eIRDataType.IR_YC):
                case nameof(eIRDataType.IR_CURVEYC):
                    {
                        var ycRows = FlatFileParser.Parse<YieldCurveRow>(lines, flatFileFormat)
                                                   .Where(r => r.Status == "Succeeded")
                                                   .ToArray();
                        foreach (var r in ycRows)
                            r.PostProcess();

                        foreach (var gvd in ycRows.GroupBy(r => r.ValuationDate))
                        {
                            MarketId mid = new MarketId(DefaultSet.Value, gvd.Key);
                            // The market is kept in md because it is needed later to find the
                            // currency's discount curve.
                            var md = MarketFactory.GetMarket(mid);
                            var ycDefs = md.GetYieldCurveDefinitions();
                            // The grouping key is the currency text followed directly by the index
                            // text with no separator, and that joined string is the name passed to
                            // RateUnderlying.TryGet.
                            foreach (var gIndex in gvd.GroupBy(r => r.Currency + r.Index))
                            {
                                var rateUnderlying = RateUnderlying.TryGet(gIndex.Key);

                                if ((rateUnderlying != null) && rateUnderlying.HasCurve)
                                {
                                    var ycd = ycDefs.Get(rateUnderlying.Name);
                                    var id = rateUnderlying.YieldCurveId;
                                    // Each point keeps its own instrument, read from the row's
                                    // Instrument text through ParseInstrument, instead of a fixed
                                    // instrument type. Maturities that Period.TryParse rejects are
                                    // dropped.
                                    CurveItem[] curveItems = gIndex.Select(p => (p, Period.TryParse(p.Maturity)))
                                                                   .Where(p => p.Item2 != null)
                                                                   .Select(p => new CurveItem { Instrument = ParseInstrument(p.p.Instrument), Maturity = p.Item2, Rate = p.p.Rate })
                                                                   .ToArray();
                                    ValidateCurveItems(ref curveItems, ycd);
                                    ImmutableDataTable.Builder dataTableBuilder = new ImmutableDataTable.Builder(ycd.Type, YieldCurve.ColumnNames, YieldCurve.ColumnTypes);
                                    foreach (var r in curveItems.OrderBy(e => id.GetTenorDate(e.Maturity, mid.Date)))
                                        dataTableBuilder.AddRow(r.Instrument, r.Maturity.ToString(), r.Rate);

                                    ImmutableDataSet.Builder dataSetBuilder = new ImmutableDataSet.Builder(dataTableBuilder);
                                    RawMarketData marketData = new RawMarketData(mid, id, dataSetBuilder.ToImmutable(), rateUnderlying.Ccy);
                                    result.MarketData.Add(marketData.ToMELVIFENMarketData(setValuesToMELVIFENObjects: true));
                                    // Unlike the OIS definition, this one refers to the underlying
                                    // by name, uses an empty second index, and discounts on the
                                    // currency's discount curve from the same market.
                                    result.YieldCurveDefinitions.Add(new YieldCurveDefinition(underlying: rateUnderlying.Name,
                                                                                              type: eCurveType.Yield_Curve,
                                                                                              ccy: rateUnderlying.Ccy,
                                                                                              und: rateUnderlying.Name,
                                                                                              und2: string.Empty,
                                                                                              discount: rateUnderlying.Ccy.GetDiscountCurve(md),
                                                                                              mainInstrument: eInstrument.MM));

                                } else if (RateUnderlying.TryGet(gIndex.Key) == null)
                                {
                                    // Reached when the joined currency and index key matches no
                                    // rate underlying.
                                    RaiseParsingError("Rate underlying " + gIndex.Key + " does not exist");
                                } else
                                {
                                    // Reached when the underlying exists but HasCurve is false, so
                                    // no data is written for it.
                                    RaiseParsingError("Rate underlying " + gIndex.Key + " exists but has no curve");

                                }
                            }
                        }
                        break;
                    }

                // Builds IBOR basis spread curves, one per currency and pair of indices.
                case nameof(eIRDataType.IR_CURVESPREAD): // Basis curves
                    {
                        // Besides the status filter, only rows whose SpreadType is exactly
                        // "IBORbasis" are kept; other spread types in the same group are dropped.
                        var basisCurveRows = FlatFileParser.Parse<BasisCurveRow>(lines, flatFileFormat)
                                                           .Where(r => r.Status == "Succeeded")
                                                           .Where(r => r.SpreadType == "IBORbasis")
                                                           .ToArray();
                        foreach (var r in basisCurveRows)
                            r.PostProcess();

                        foreach (var gvd in basisCurveRows.GroupBy(r => r.ValuationDate))
                        {
                            MarketId mid = new MarketId(DefaultSet.Value, gvd.Key);
                            var ycDefs = MarketFactory.GetMarket(mid).GetYieldCurveDefinitions();
                            // Currency, first index and second index together identify one basis
                            // curve, so reversed index pairs form separate groups.
                            foreach (var gIndex in gvd.GroupBy(r => (r.Currency, r.Index, r.Index2)))
                            {
                                Currency ccy = Currency.Get(gIndex.Key.Currency);
                                // Both legs are looked up in the IBOR family of the same currency.
                                // A group whose legs are not both found is dropped without an
                                // error.
                                var rateUnderlying1 = TryGetRateUnderlying(ccy, "IBOR", gIndex.Key.Index);
                                var rateUnderlying2 = TryGetRateUnderlying(ccy, "IBOR", gIndex.Key.Index2);

                                if ((rateUnderlying1 != null) && (rateUnderlying2 != null))
                                {
                                    // The basis curve is looked up under the second index's name.
                                    // It is only filled when that definition exists, is of spread curve
                                    // type, and has the first index as its Index2. This stops
                                    // quotes from landing on a curve with different legs.
                                    var ycd = ycDefs.TryGet(rateUnderlying2.Name);
                                    if ((ycd != null) && (ycd.Type == eCurveType.Spread_Curve) && (RateUnderlying.Get(ycd.Index2) == rateUnderlying1))
                                    {
                                        var id = ycd.YieldCurveId;
                                        CurveItem[] curveItems = gIndex.Select(p => (p.Rate, Period.TryParse(p.Maturity)))
                                                                       .Where(p => p.Item2 != null)
                                                                       .Select(p => new CurveItem { Instrument = eInstrument.BS, Maturity = p.Item2, Rate = p.Rate })
                                                                       .ToArray();
                                        // Every basis point is stored as a basis swap (BS)
                                        // instrument and passes through the same ref validation as
                                        // the other curves.
                                        ValidateCurveItems(ref curveItems, ycd);
                                        ImmutableDataTable.Builder dataTableBuilder = new ImmutableDataTable.Builder(ycd.Type, YieldCurve.ColumnNames, YieldCurve.ColumnTypes);
                                        foreach (var r in curveItems.OrderBy(e => id.GetTenorDate(e.Maturity, mid.Date)))
                                            dataTableBuilder.AddRow(r.Instrument, r.Maturity.ToString(), r.Rate);

                                        ImmutableDataSet.Builder dataSetBuilder = new ImmutableDataSet.Builder(dataTableBuilder);
                                        // The curve identifier and currency come from the matched
                                        // spread curve definition, not from either rate
                                        // underlying.
                                        RawMarketData marketData = new RawMarketData(mid, ycd.YieldCurveId, dataSetBuilder.ToImmutable(), ycd.Ccy);
                                        result.MarketData.Add(marketData.ToMELVIFENMarketData(setValuesToMELVIFENObjects: true));
                                    }
                                }
                            }
                        }
                        break;
                    }

                // Both type names produce cross-currency basis curves that are filled only when an
                // existing definition fits both legs.
                case nameof(eIRDataType.IR_RFRXCCY):
                case nameof(eIRDataType.IR_CURVEXCCY):
                    {
                        var xccyRows = FlatFileParser.Parse<XCCYCurveRow>(lines, flatFileFormat)
                                                     .Where(r => r.Status == "Succeeded")
                                                     .ToArray();
                        foreach (var r in xccyRows)
                            r.PostProcess();

                        foreach (var gvd in xccyRows.GroupBy(r => r.ValuationDate))
                        {
                            MarketId mid = new MarketId(DefaultSet.Value, gvd.Key);
                            var ycDefs = MarketFactory.GetMarket(mid).GetYieldCurveDefinitions();
                            // A cross-currency group is one combination of currency, index type
                            // and payment frequency on each leg, so a change in any of the six
                            // fields starts a new curve.
                            foreach (var gIndex in gvd.GroupBy(r => (r.Currency1, r.IndexType1, r.PaymentFrequency1, r.Currency2, r.IndexType2, r.PaymentFrequency2)))
                            {
                                Currency ccy1 = Currency.Get(gIndex.Key.Currency1);
                                Currency ccy2 = Currency.Get(gIndex.Key.Currency2);
                                // Each leg is resolved from its own currency, index type and
                                // payment frequency.
                                var rateUnderlying1 = TryGetSOFRorAPRByd(ccy1, gIndex.Key.IndexType1, gIndex.Key.PaymentFrequency1);
                                var rateUnderlying2 = TryGetSOFRorAPRByd(ccy2, gIndex.Key.IndexType2, gIndex.Key.PaymentFrequency2);
                                // The definition is looked up under the first currency's name
                                // followed by " XCCY", so each first currency has at most one
                                // matching cross-currency definition.
                                var ycd = ycDefs.TryGet(ccy1 + " XCCY");

                                // Data is written only when the definition has a cross-currency
                                // type, discounts in the second currency, and has exactly these
                                // two underlyings as Und and Und2. Any mismatch skips the group
                                // silently.
                                if ((ycd != null) && ycd.Type.IsXCCY() && (RateUnderlying.Get(ycd.Discount).Ccy == ccy2) && (ycd.Und == rateUnderlying1) && (ycd.Und2 == rateUnderlying2))
                                {
                                    var id = ycd.YieldCurveId;
                                    // Every cross-currency point is stored as a CC instrument.
                                    CurveItem[] curveItems = gIndex.Select(p => (p.Rate, Period.TryParse(p.Maturity)))
                                                                   .Where(p => p.Item2 != null)
                                                                   .Select(p => new CurveItem { Instrument = eInstrument.CC, Maturity = p.Item2, Rate = p.Rate })
                                                                   .ToArray();
                                    ValidateCurveItems(ref curveItems, ycd);
                                    ImmutableDataTable.Builder dataTableBuilder = new ImmutableDataTable.Builder(ycd.Type, YieldCurve.ColumnNames, YieldCurve.ColumnTypes);
                                    foreach (var r in curveItems.OrderBy(e => id.GetTenorDate(e.Maturity, mid.Date)))
                                        dataTableBuilder.AddRow(r.Instrument, r.Maturity.ToString(), r.Rate);

                                    ImmutableDataSet.Builder dataSetBuilder = new ImmutableDataSet.Builder(dataTableBuilder);
                                    RawMarketData marketData = new RawMarketData(mid, ycd.YieldCurveId, dataSetBuilder.ToImmutable(), ycd.Ccy);
                                    result.MarketData.Add(marketData.ToMELVIFENMarketData(setValuesToMELVIFENObjects: true));
                                }
                            }
                        }
                        break;
                    }
                #endregion

                #region FX
                case nameof(eFXDataType.FX_VOLSURFACE):
                case nameof(eFXDataType.FX_VOLATILITYSURFACE):
                    {
                        // The configured delta list is split on commas, parsed as integers and
                        // sorted high to low, so "10,25" becomes [25, 10]. This order sets both
                        // the BF and RR column order and the order in which values are written.
                        int[] deltas = FXVolatilityDeltas.Value.SplitAndTrim(',', StringSplitOptions.RemoveEmptyEntries)
                                                               .Select(int.Parse)
                                                               .OrderDescending()
                                                               .ToArray();

                        // The simple fly convention is shared by every pair and date in this section.
                        var paramsTableBuilder = ImmutableDataTable.BuildParamsTable(new Dictionary<eColumn, object> { [eColumn.FlyConvention] = eFlyConvention.Simple });
                        // Both FX volatility type names produce an ATM, butterfly and
                        // risk-reversal surface per currency pair and valuation date.
                        foreach (var gvd in FlatFileParser.Parse<FXVolatilityRow>(lines, flatFileFormat)
                                                          .Where(r => r.Status == "Succeeded")
                                                          .ToArray()
                                                          .GroupBy(r => r.ValuationDate))
                        {
                            MarketId mid = new MarketId(DefaultSet.Value, gvd.Key);
                            foreach (var gPair in gvd.GroupBy(r => (r.BaseCurrency, r.TermCurrency)))
                            {
                                // The pair name is the base currency followed directly by the term
                                // currency. Pairs that FX.TryGet does not know are skipped.
                                var fx = FX.TryGet(gPair.Key.BaseCurrency + gPair.Key.TermCurrency);
                                if (fx != null)
                                {
                                    // The cast to AssetUnderlyingBase is how the volatility
                                    // identifier is read from the FX object.
                                    var id = ((AssetUnderlyingBase)fx).VolatilityId;

                                    ImmutableDataTable.Builder atmTableBuilder = new ImmutableDataTable.Builder("ATM", ["Expiry", "ATM"], ImmutableDataTable.DefaultColumnTypes);
                                    ImmutableDataTable.Builder bfVolTableBuilder =
                                        new ImmutableDataTable.Builder("BF", deltas.Select(d => $"_{d:N0}D_BF").Prepend("Expiry").ToArray(), ImmutableDataTable.DefaultColumnTypes);
                                    ImmutableDataTable.Builder rrTableBuilder =
                                        new ImmutableDataTable.Builder("RR", deltas.Select(d => $"_{d:N0}D_RR").Prepend("Expiry").ToArray(), ImmutableDataTable.DefaultColumnTypes);

                                    // Rows are grouped by parsed tenor and the groups are written
                                    // in ascending period order, one table row per expiry.
                                    foreach (var r in gPair.GroupBy(e => ParsePeriod(e.Tenor)).OrderBy(g => g.Key))
                                    {
                                        var expiry = r.Key;
                                        // Only ATM rows (delta 0) and rows whose delta is in the
                                        // configured list are kept; quotes at other deltas are
                                        // ignored.
                                        var rows = r.Where(e => (e.Delta == 0) || deltas.Contains(e.Delta)).ToArray();

                                        // The ATM volatility stays 0 when an expiry has no delta-0
                                        // row, and that 0 then feeds the butterfly values.
                                        double atmVol = 0;
                                        Dictionary<int, double> call = new();
                                        Dictionary<int, double> put = new();
                                        foreach (var row in rows)
                                        {
                                            row.PostProcess();
                                            if (row.Delta == 0)
                                                atmVol = row.Vol;
                                            else if (row.DeltaType == "Call")
                                                call[row.Delta] = row.Vol;
                                            else
                                                put[row.Delta] = row.Vol;
                                        }

                                        // The ATM row is added straight to Rows as text and a
                                        // number, while the BF and RR rows below go through
                                        // AddNumericRow with the LogVol format.
                                        atmTableBuilder.Rows.Add(new object[] { expiry.AsString(), atmVol });
                                        // Each configured delta must have both a call and a put
                                        // for every expiry, or the dictionary lookup throws
                                        // KeyNotFoundException. The risk reversal is call minus
                                        // put, so a call at 10.5 and a put at 11.3 give -0.8.
                                        double[] rrVols = deltas.Select(d => call[d] - put[d]).ToArray();
                                        // The butterfly is the mean of call and put minus ATM,
                                        // which fits the simple fly convention set in the params
                                        // table. With a call at 10.5, a put at 11.3 and ATM at
                                        // 10.0, the value is 10.9 - 10.0 = 0.9.
                                        double[] bfVols = deltas.Select(d => 0.5 * (call[d] + put[d]) - atmVol).ToArray();
                                        rrTableBuilder.AddNumericRow(expiry.AsString(), rrVols, eFormat.LogVol);
                                        bfVolTableBuilder.AddNumericRow(expiry.AsString(), bfVols, eFormat.LogVol);
                                    }

                                    ImmutableDataSet.Builder dataSetBuilder = new ImmutableDataSet.Builder(atmTableBuilder, bfVolTableBuilder, rrTableBuilder, paramsTableBuilder);
                                    // No currency is passed for FX surfaces, unlike the equity and
                                    // inflation data.
                                    RawMarketData marketData = new RawMarketData(mid, id, dataSetBuilder.ToImmutable());
                                    result.MarketData.Add(marketData.ToMELVIFENMarketData(setValuesToMELVIFENObjects: true));
                                }
                            }

                        }

                        break;
                    }
                #endregion

                #region Equity
                // Both equity volatility type names produce one expiry-by-strike surface per ISIN
                // and valuation date.
                case nameof(eEquityDataType.EQ_VOLSURFACE):
                case nameof(eEquityDataType.EQ_VOLATILITYSURFACE):
                    {
                        flatFileFormat = FlatFileFormat.American;
                        foreach (var gvd in FlatFileParser.Parse<EQVolatilityRow>(lines, flatFileFormat)
                                                          .Where(r => r.Status == "Succeeded")
                                                          .ToArray()
                                                          .GroupBy(r => r.ValuationDate))
                        {
                            MarketId mid = new MarketId(DefaultSet.Value, gvd.Key);
                            foreach (var gEquity in gvd.GroupBy(r => r.ISIN))
                            {
                                var equity = Equity.TryGetFromISIN(gEquity.Key);
                                if (equity != null)
                                {
                                    var id = ((AssetUnderlyingBase)equity).VolatilityId;

                                    // Strikes are rounded to 6 places before duplicates are
                                    // removed, so near-equal strikes share one column. The columns
                                    // are sorted ascending.
                                    var strikes = gEquity.Select(e => Math.Round(e.Strike, 6)).Distinct().Order().ToArray();
                                    // The header is Expiry followed by one column per strike in
                                    // invariant format, so strike 95.5 becomes "_95.5%" whatever
                                    // the machine culture.
                                    var header = new List<string>(1 + strikes.Length) { "Expiry" };
                                    foreach (var k in strikes)
                                        header.Add(FormattableString.Invariant($"_{k}%"));

                                    ImmutableDataTable.Builder dataTableBuilder = new ImmutableDataTable.Builder("ATS", header, [typeof(string)]);

                                    // Expiry dates are grouped and written in ascending date
                                    // order.
                                    foreach (var r in gEquity.GroupBy(e => e.ExpiryDate).OrderBy(g => g.Key))
                                    {
                                        // Expiry dates are written as the contract month they fall in.
                                        var expiry = new FutureTenor(r.Key.Year, (eMonth)r.Key.Month).ToString();
                                        // Values are placed by position after sorting by raw
                                        // strike, so they line up with the header only when every
                                        // expiry has exactly one quote per strike column.
                                        // Volatilities are scaled by 0.01, so 23.4 becomes 0.234.
                                        dataTableBuilder.TryAddNumericRow(expiry, r.OrderBy(e => e.Strike).Select(e => e.Vol * 0.01));
                                    }

                                    ImmutableDataSet.Builder dataSetBuilder = new ImmutableDataSet.Builder(dataTableBuilder);
                                    RawMarketData marketData = new RawMarketData(mid, id, dataSetBuilder.ToImmutable(), equity.Ccy);
                                    result.MarketData.Add(marketData.ToMELVIFENMarketData(setValuesToMELVIFENObjects: true));
                                }
                            }
                        }

                        break;
                    }
                #endregion

                #region Inflation
                // Both type names produce zero-coupon CPI volatility surfaces on absolute strikes
                // for each inflation index.
                case nameof(eInflationDataType.IR_ZCINFLATIONVS):
                case nameof(eInflationDataType.IR_INFLATIONVOLSURFACEZC):
                    {
                        // Allowed expiries are the configured periods in their AsString text form,
                        // and a row's Tenor text must equal one of them exactly to be used.
                        var expiries = IRVolatilityExpiries.Value.Select(p => p.AsString()).ToHashSet();

                        foreach (var gvd in FlatFileParser.Parse<CPICapletRow>(lines, flatFileFormat)
                                                          .Where(r => r.Status == "Succeeded" && !r.IsATM)
                                                          .ToArray()
                                                          .GroupBy(r => r.ValuationDate))
                        {
                            MarketId mid = new MarketId(DefaultSet.Value, gvd.Key);
                            foreach (var gIndex in gvd.GroupBy(r => r.Index))
                            {
                                var inflationUnderlying = TryGetInflationUnderlying(gIndex.Key);
                                if (inflationUnderlying != null)
                                {
                                    // The params table marks strikes as absolute for this surface.
                                    var paramsTableBuilder = ImmutableDataTable.BuildParamsTable(new Dictionary<eColumn, object> { [eColumn.StrikeType] = eAbsoluteRelative.Absolute });
                                    Dictionary<(Period, double), double> dict = new();
                                    foreach (var r in gIndex)
                                    {
                                        if (expiries.Contains(r.Tenor))
                                        {
                                            r.PostProcess();
                                            // Keying by period and strike means a later row with
                                            // the same expiry and strike overwrites an earlier
                                            // one.
                                            dict[(Period.Get(r.Tenor), r.Strike)] = r.IndexVol;
                                        }
                                    }
                                    var periods = dict.Keys.Select(p => p.Item1).Distinct().Order().ToArray();
                                    // Strikes and periods are each distinct and sorted ascending,
                                    // giving the grid's columns and rows.
                                    var strikes = dict.Keys.Select(p => p.Item2).Distinct().Order().ToArray();
                                    // Strike headers are the strike times 100, rounded to 6
                                    // places, in invariant text with a percent sign, so 0.025
                                    // becomes "2.5%".
                                    var absStrikes = strikes.Select(k => Math.Round(k * 100, 6).ToString(CultureInfo.InvariantCulture) + "%").Prepend("Expiry").ToArray();

                                    ImmutableDataTable.Builder dataTableBuilder = new ImmutableDataTable.Builder("ATS", absStrikes, ImmutableDataTable.DefaultColumnTypes);

                                    foreach (var expiry in periods)
                                    {
                                        // Every expiry must have a quote at every strike that
                                        // appears anywhere in the group, otherwise the lookup
                                        // throws KeyNotFoundException.
                                        double[] vols = strikes.Select(k => dict[(expiry, k)]).ToArray();
                                        dataTableBuilder.AddNumericRow(expiry.AsString(), vols);
                                    }

                                    var dataSet = new ImmutableDataSet.Builder(dataTableBuilder, paramsTableBuilder).ToImmutable();
                                    // The surface is stored under the underlying's CPI volatility
                                    // identifier.
                                    RawMarketData marketData = new RawMarketData(mid, inflationUnderlying.CPIVolatilityId, dataSet, inflationUnderlying.Ccy);
                                    result.MarketData.Add(marketData.ToMELVIFENMarketData(setValuesToMELVIFENObjects: true));
                                }
                            }

                        }
                        break;
                    }

                // Builds year-on-year inflation cap volatility surfaces on absolute strikes, one
                // per inflation index and valuation date.
                case nameof(eInflationDataType.IR_YOYINFLATIONVS):
                    {
                        var expiries = IRVolatilityExpiries.Value.Select(p => p.AsString()).ToHashSet();
                        // Only rows whose Type is exactly "YOYCaplets" are kept, in addition to
                        // the status filter.
                        foreach (var gvd in FlatFileParser.Parse<YOYCapletRow>(lines, flatFileFormat)
                                                          .Where(r => r.Status == "Succeeded" && r.Type == "YOYCaplets")
                                                          .ToArray()
                                                          .GroupBy(r => r.ValuationDate))
                        {
                            MarketId mid = new MarketId(DefaultSet.Value, gvd.Key);
                            foreach (var gIndex in gvd.GroupBy(r => r.InflationIndex))
                            {
                                var inflationUnderlying = TryGetInflationUnderlying(gIndex.Key);
                                if (inflationUnderlying != null)
                                {
                                    var paramsTableBuilder = ImmutableDataTable.BuildParamsTable(new Dictionary<eColumn, object> { [eColumn.StrikeType] = eAbsoluteRelative.Absolute });
                                    Dictionary<(Period, double), double> dict = new();
                                    foreach (var r in gIndex)
                                    {
                                        // Expiries are matched as text against the configured set,
                                        // exactly as in the zero-coupon case.
                                        if (expiries.Contains(r.Expiry))
                                        {
                                            r.PostProcess();
                                            // The normal volatility is stored, and a duplicate
                                            // expiry and strike overwrites the earlier value.
                                            dict[(Period.Get(r.Expiry), r.Strike)] = r.NormalVol;
                                        }
                                    }
                                    var periods = dict.Keys.Select(p => p.Item1).Distinct().Order().ToArray();
                                    var strikes = dict.Keys.Select(p => p.Item2).Distinct().Order().ToArray();
                                    var absStrikes = strikes.Select(k => Math.Round(k * 100, 6).ToString(CultureInfo.InvariantCulture) + "%").Prepend("Expiry").ToArray();

                                    ImmutableDataTable.Builder dataTableBuilder = new ImmutableDataTable.Builder("ATS", absStrikes, ImmutableDataTable.DefaultColumnTypes);

                                    foreach (var expiry in periods)
                                    {
                                        // The same full-grid requirement applies: any missing
                                        // expiry and strike pair makes the lookup throw
                                        // KeyNotFoundException.
                                        double[] vols = strikes.Select(k => dict[(expiry, k)]).ToArray();
                                        dataTableBuilder.AddNumericRow(expiry.AsString(), vols);
                                    }

                                    var dataSet = new ImmutableDataSet.Builder(dataTableBuilder, paramsTableBuilder).ToImmutable();
                                    // The surface is stored under the underlying's year-on-year
                                    // volatility identifier.
                                    RawMarketData marketData = new RawMarketData(mid, inflationUnderlying.YOYVolatilityId, dataSet, inflationUnderlying.Ccy);
                                    result.MarketData.Add(marketData.ToMELVIFENMarketData(setValuesToMELVIFENObjects: true));
                                }
                            }

                        }
                        break;
                    }
                #endregion

                #region Credit
                // Builds credit curves from CDS quotes, mapping single names through their LEI or
                // ticker and indices through their family name.
                case nameof(eCreditDataType.CD_CURVE):
                    {
                        // Credit files use d/M/yyyy dates and double-quoted fields, set on the
                        // shared format variable before parsing.
                        flatFileFormat = new FlatFileFormat { Separator = ',', NumberCulture = CultureInfo.InvariantCulture, DateFormat = "d/M/yyyy", GuessDateFormat = true, Quote = "\"" };
                        // No Status filter is applied here. A row is kept when it is senior or at
                        // the 5-year tenor, its restructuring type does not end in "03", and it is
                        // either a single name or an index that is on the run.
                        var cdsRows = FlatFileParser.Parse<CDSRow>(lines, flatFileFormat)
                                                    .Where(r => (r.Seniority == "Senior" || r.Tenor == 5) &&
                                                               !r.RestructuringType.EndsWith("03") &&
                                                                ((r.InstrumentType == "Single Name") || ((r.InstrumentType == "Index") && (r.OnTheRun == "Yes"))))
                                                    .ToArray();
                        foreach (var gvd in cdsRows.GroupBy(r => r.ValuationDate))
                        {
                            MarketId mid = new MarketId(DefaultSet.Value, gvd.Key);
                            // Tickers are grouped over this valuation date's rows only.
                            foreach (var g in gvd.GroupBy(r => r.CDSTicker))
                            {
                                // The first row of a ticker group decides the instrument type, LEI
                                // and entity name for the whole group.
                                var row = g.First();
                                bool found = false;
                                if (row.InstrumentType == "Single Name")
                                {
                                    // Single names are first tried through the counterparty found
                                    // from the LEI.
                                    var counterparty = StaticData.TryGetCounterpartyFromLEI(row.LEI);

                                    if (counterparty != null)
                                    {
                                        // (1) Map using counterparty credit ref
                                        var melvifenCurveName = StaticData.GetCreditRef(counterparty).CreditCurve;
                                        // A missing or empty credit curve name leaves found false,
                                        // so mapping by ticker is tried next.
                                        if (melvifenCurveName != null && melvifenCurveName != string.Empty)
                                        {
                                            // TryAddSingleNameCDs returns null when it cannot
                                            // build the curve, and that also leads to the ticker
                                            // fallback.
                                            var md = TryAddSingleNameCDs(melvifenCurveName, g, mid);
                                            if (md != null)
                                            {
                                                result.MarketData.Add(md);
                                                found = true;
                                            }
                                        }
                                    }

                                    if (!found)
                                    {
                                        // (2) Try mapping to the ticker
                                        if (!ParseOnlyMappedCreditCurves.Value)
                                        {
                                            var md = TryAddSingleNameCDs(row.CDSTicker, g, mid);
                                            if (md != null)
                                                result.MarketData.Add(md);
                                            else
                                                this.RaiseParsingError("Could not parse " + g.Key);
                                        } else
                                            this.RaiseParsingError("Could not map " + g.Key + " to entity");
                                    }
                                } else
                                {
                                    // Here the format of the ICE file is such that the indices use spaces as separators rather than dots
                                    // (used in MELVIFEN for all indices) so the code below converts the format from one to the other
                                    //  e.g. CDX NA IG Series 41 Version 1   to CDX.NA.IG
                                    //       ITRAXX EUROPE Series 41 Version 1  to ITRAXX EUROPE

                                    var entityName = row.EntityName;
                                    // Despite its name, posDot holds the position of the word
                                    // "Series" in the entity name.
                                    int posDot = entityName.IndexOf("Series");

                                    // Names without "Series", or with it at the very start, skip
                                    // the lookup and end in the "Could not map" error.
                                    if (posDot > 0)
                                    {
                                        // Cutting at posDot - 1 also drops the space before
                                        // "Series", so "CDX EM Series 40" gives "CDX EM".
                                        string id = entityName[..(posDot - 1)];
                                        // Only names starting with "CDX" have spaces turned into
                                        // dots, so "CDX EM" becomes "CDX.EM". Other families keep
                                        // their spaces.
                                        if (id.StartsWith("CDX"))
                                            id = id.Replace(' ', '.');

                                        // The family name must exist in static data before the
                                        // index curve is built.
                                        var cdsFamily = StaticData.TryGetCDSIndexFamily(id);

                                        if (cdsFamily != null)
                                        {
                                            // Index curves are built through the same helper as
                                            // single names, under the family name.
                                            var md = TryAddSingleNameCDs(id, g, mid);

                                            if (md != null)
                                            {
                                                result.MarketData.Add(md);
                                                found = true;
                                            }

                                        }
                                    }

                                    if (!found)
                                        this.RaiseParsingError("Could not map " + g.Key + " to index");

                                }
                            }
                        }

                        break;
                    }

                // Builds one CDS curve per rating from sector rows, and optionally region and
                // sector proxy factors.
                case nameof(eCreditDataType.CD_CURVESECTOR):
                    {
                        flatFileFormat = new FlatFileFormat { Separator = ',', NumberCulture = CultureInfo.InvariantCulture, DateFormat = "d/M/yyyy", GuessDateFormat = true, Quote = "\"" };
                        // Only rating-specific rows quoted for all sectors and all regions feed
                        // the rating curves. Sector is compared with "All" and region with "ALL",
                        // and both comparisons are case-sensitive.
                        var sectorRows = FlatFileParser.Parse<CDSSectorRow>(lines, flatFileFormat)
                                                       .Where(r => (r.Rating != "ALL") && (r.Sector == "All") && (r.Region == "ALL"))
                                                       .ToArray();
                        foreach (var gvd in sectorRows.GroupBy(r => r.ValuationDate))
                        {
                            MarketId mid = new MarketId(DefaultSet.Value, gvd.Key);
                            // Ratings are grouped over this valuation date's rows only.
                            foreach (var g in gvd.GroupBy(r => r.Rating))
                            {
                                // A rating text that is not an eRating value, or a curve the
                                // helper cannot build, falls through to the parsing error.
                                if (Enum<eRating>.TryParse(g.Key) is eRating rating)
                                {
                                    var curve = TryAddCDSSectorCurve(rating, g, mid);
                                    if (curve != null)
                                    {
                                        result.MarketData.Add(curve);
                                        // continue skips the error report below for ratings that
                                        // produced a curve.
                                        continue;
                                    }
                                }

                                this.RaiseParsingError("Could not parse rating curve " + g.Key);
                            }
                        }

                        // There is no good public data that gives the level of CDX 5Y by sector and region. Therefore, we cannot calibrate the
                        // rating proxy factors bases ICE DataX data, even before accounting for their level depending also on liquidity. So we
                        // need to use MarkIt or WSJ for the ratings and sector proxy factors.

                        if (CalibrateCDSProxyFactors.Value)
                        {
                            // Main index regional factors - by (sector) and rating
                            sectorRows = FlatFileParser.Parse<CDSSectorRow>(lines, flatFileFormat)
                                                       .Where(r => (r.Rating != "ALL") && r.Tenor == 5) // 5Y tenor only
                                                       .ToArray();
                            // The rows are parsed again for the factors, keeping every
                            // rating-specific row at the 5-year tenor across all sectors and
                            // regions, grouped by valuation date.
                            foreach (var gvd in sectorRows.GroupBy(r => r.ValuationDate))
                            {
                                MarketId mid = new MarketId(DefaultSet.Value, gvd.Key);

                                // Rows for all sectors and all regions give the reference spread
                                // per rating; every factor is a ratio against them.
                                var mainIndexRows = gvd.Where(r => (r.Sector == "All") && (r.Region == "ALL")).ToArray();

                                var regionRows = gvd.Where(r => (r.Sector == "All")).ToArray();

                                Dictionary<eRegion, double> regions = new Dictionary<eRegion, double>();
                                // Grouping by TryParseRegion puts unparseable region names under a
                                // null key, which the pattern match below skips.
                                foreach (var g in regionRows.Where(r => r.Region != "ALL").GroupBy(r => TryParseRegion(r.Region)))
                                {
                                    if (g.Key is eRegion region)
                                    {
                                        // The factor is the mean of region-to-main spread ratios
                                        // over matching ratings. For example, A at 120 against 100
                                        // and BBB at 180 against 150 both give 1.2, so the mean is
                                        // 1.2. At least one rating must match, because Average
                                        // throws on an empty sequence.
                                        double factor = g.Join(mainIndexRows, l => l.Rating, r => r.Rating, (l, r) => l.QuoteSpreadMid / r.QuoteSpreadMid).Average();
                                        regions[region] = factor;
                                    }
                                }

                                // Rows at the global region level give the sector-specific
                                // spreads.
                                var locRows = gvd.Where(r => r.Region == "ALL").ToArray();

                                Dictionary<eSector, double> sectors = new Dictionary<eSector, double>();
                                foreach (var g in locRows.Where(r => r.Sector != "All").GroupBy(r => TryParseSector(r.Sector)))
                                {
                                    if (g.Key is eSector sector)
                                    {
                                        // Sector factors are computed the same way as region
                                        // factors: the average spread ratio against the main rows
                                        // of matching ratings.
                                        double factor = g.Join(mainIndexRows, l => l.Rating, r => r.Rating, (l, r) => l.QuoteSpreadMid / r.QuoteSpreadMid).Average();
                                        sectors[sector] = factor;
                                    }
                                }

                                // Factors are rounded with eFormat.CDSProxyFactor and listed in enum
                                // order.
                                var regionTable = new ImmutableDataTable("Regions", ["Region", "Factor"], [typeof(string), typeof(double)],
                                                                         regions.OrderBy(kvp => kvp.Key)
                                                                                .Select(kvp => new object[] { kvp.Key.EnumToString(), kvp.Value.Round(eFormat.CDSProxyFactor) }));

                                var sectorTable = new ImmutableDataTable("Sectors", ["Sector", "Factor"], [typeof(string), typeof(double)],
                                                                         sectors.OrderBy(kvp => kvp.Key)
                                                                                .Select(kvp => new object[] { kvp.Key.EnumToString(), kvp.Value.Round(eFormat.CDSProxyFactor) }));

                                // Regions and sectors are stored together in one data set.
                                var dataSet = new ImmutableDataSet(regionTable, sectorTable);
                                // Proxy factors use a fixed identifier and no currency, and one
                                // entry is added per valuation date.
                                var rawMarketData = new RawMarketData(mid, MarketDataId.CDSProxyFactors, dataSet, null);
                                result.MarketData.Add(rawMarketData.ToMELVIFENMarketData(setValuesToMELVIFENObjects: true));
                            }
                        }

                        break;
                    }
                    #endregion
            }
        }
        // The result holds everything gathered from every group and date, in processing order.
        return result;
    }
}
