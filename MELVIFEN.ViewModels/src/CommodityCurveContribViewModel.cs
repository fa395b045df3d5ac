/*
 * Edits the contribution of one commodity curve, named by the market data id. PreInit loads the
 * curve definition, the eligible instruments and the convenience-yield extrapolation parameters.
 * BuildItems turns the stored raw table into rows, and PostInit may then roll futures, asking the
 * user unless the parent already holds an answer for all curves. Commands fill the table with
 * future tenors, load settlement prices from SPAN exchange files, and roll the selected futures.
 * For historical contributions, a date whose definition differs from the current one marks tenors
 * as rolling, and the rows for that date are rebuilt from a synthetic curve of that definition.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Collections.Immutable;
using MELVIFEN.Data;
using MELVIFEN.SPAN;
using File = System.IO.File;
using MELVIFEN.Data.Properties;
using FileInfo = MELVIFEN.SPAN.FileInfo;

namespace MELVIFEN.ViewModels
{
    [ViewModel(Category = eViewModelCategory.RealTimeContribution, AssetClass = eAssetClass.CO, ToolTip = nameof(Resources.TT_CommodityCurveContribViewModel))]
    public sealed class CommodityCurveContribViewModel : CurveContribViewModel<CommodityCurveContribItem>
    {
        public CommodityCurveDefinition? Definition { get; private set; }

        [Property(ToolTip = nameof(Resources.TT_ExtrapolateConvenienceYield), Category = nameof(Resources.CurveParams))]
        public BindableObject<bool> Extrapolate { get; }

        [Property(ToolTip = nameof(Resources.TT_ConvenienceYieldExtrapolation), Category = nameof(Resources.CurveParams))]
        public BindableNumeric<double> ConvenienceYield { get; }

        [Command(Icon = eIcon.Refresh)]
        public AsyncRelayCommand LoadFromExchangeCloseCommand { get; }

        [Command(Icon = eIcon.NewDocument, Category = "Futures")]
        public SetFuturesCommand_ SetFuturesCommand { get; }

        [Command(Icon = eIcon.Roll, Category = "Futures")]
        public AsyncRelayCommand RollCurveCommand { get; }

        [Property(Category = "Futures")]
        public Commodity Commodity { get; }

        public CommodityCurveContribViewModel(ContributionViewModel parent, string name) :
            base(parent, XEqualityComparer<CommodityCurveContribItem>.By(e => (e.Instrument, e.Tenor, e.Definition)), new MarketDataId(eMarketDataType.CommodityCurveOvernightContribution, name))
        {
            Commodity = Commodity.Get(MarketDataId.Name);
            SetFuturesCommand = new SetFuturesCommand_(this);
            RollCurveCommand = CreateCommand(RollCurve);
            LoadFromExchangeCloseCommand = CreateCommand(LoadFromExchangeClose);
            Extrapolate = new BindableObject<bool>();
            // ConvenienceYield is enabled only while Extrapolate is true. The same flag decides
            // whether CreateParamTable writes the yield.
            ConvenienceYield = new BindableNumeric<double>(format: eFormat.Number) { IsEnabledFunc = () => Extrapolate.Value };
            SetCalculationOrder(Extrapolate, ConvenienceYield);
            Init();
        }

        [MemberNotNull(nameof(Definition))]
        protected override void PreInit(Market market)
        {
            base.PreInit(market);
            // Definition must be set here, before rows are built, because both BuildItems and
            // BuildItem read it.
            Definition = market.GetCommodityCurveDefinition(Commodity);
            EligibleInstruments = Definition.GetEligibleInstruments().Select(i => i.EnumToString()).ToArray();

            // The Params table is optional. Without it, both parameters reset to defaults. With
            // it, a missing or unparsable value falls back to false or 0.0.
            var @params = market.GetRawMarketData(MarketDataId).Data["Params"]?.Rows[0];
            if (@params != null)
            {
                Extrapolate.Value = @params.TryParseValue<bool>((eColumn)eParam.Extrapolate) ?? false;
                ConvenienceYield.Value = @params.TryParseValue<double>((eColumn)eParam.ConvenienceYield) ?? 0.0;
            }
            else
            {
                Extrapolate.ResetDefaults();
                ConvenienceYield.ResetDefaults();
            }
        }

        protected override void BuildItems(Market market)
        {
            var rawData = market.GetRawMarketData(MarketDataId);
            LastContribution = rawData.LastUpdate;
            var dataTable = rawData.Data.Tables[0];
            // Instrument and tenor are read by column, and the value is read from the third column
            // and rounded in Number format.
            Items.Set(dataTable.Rows.Select(row => new CommodityCurveContribItem(this, row.ParseField<eInstrument>((eColumn)eOvernight.Instrument), row.GetField<string>((eColumn)eOvernight.Tenor), row.Field<double>(2).RoundToDecimal(eFormat.Number))));
        }

        protected override bool SetEvents(bool activate) => true;

        protected override void PostInit()
        {
            base.PostInit();

            // RollAllCurves is shared on the parent. False skips rolling, true rolls without
            // asking, and null asks for this curve. Nothing happens when no FUT tenor needs
            // rolling.
            if (Parent_.RollAllCurves != false && GetNbRolls() > 0)
            {
                if (Parent_.RollAllCurves == null)
                {
                    var mb = new MessageBoxViewModel($"The commodity curve {MarketDataId.Name} needs to be rolled. Roll the curve?", MarketDataId.ToString(),
                        eMessageBoxButton.YesNo, eMessageBoxResult.Yes);

                    mb.ShowWindow(true, eWindow.MessageBoxWindow, MarketDataId.ToString());
                    // With ApplyToAll, the answer is stored on the parent, so later curves reuse
                    // it without showing the box.
                    if (mb.ApplyToAll)
                    { Parent_.RollAllCurves = mb.Result; }

                    if (mb.Result == true)
                    {
                        RollCurve();
                    }
                }
                else
                {
                    RollCurve();
                }
            }
        }

        protected override Dictionary<eColumn, object?> CreateParamTable()
        {
            var paramDico = base.CreateParamTable();
            paramDico[(eColumn)eParam.Extrapolate] = Extrapolate.Value;
            // The convenience yield is stored only while enabled, which means only while
            // Extrapolate is true.
            if (ConvenienceYield.IsEnabled)
                paramDico[(eColumn)eParam.ConvenienceYield] = ConvenienceYield.Value_;
            return paramDico;
        }

        protected override CommodityCurveContribItem BuildItem(eInstrument? instrument, string tenor)
        {
            // A new row with no instrument given gets the definition's default instrument type,
            // and every new row starts with a zero rate.
            return new CommodityCurveContribItem(this, instrument ?? Definition.GetDefaultInstrumentType(), tenor, 0.0m);
        }

        internal bool OverrideFilesForTests { get; set; } = default;

        private void LoadFromExchangeClose()
        {
            MELVIFENCommodityFutureType underlying = Commodity.MainFuture.Value;
            // Settlement files for the market date and the commodity's main future are downloaded,
            // then parsed for that single underlying.
            FileInfo fileInfo = new(GetMarketDate(), new SpanUnderlying(underlying), OverrideFilesForTests);
            string[] filenames = fileInfo.Download();
            var fileBase = FileBase.Create(fileInfo, filenames, new HashSet<SpanUnderlying>() { new SpanUnderlying(underlying) });

            // Settlement prices are keyed by future tenor. Contract months with no future tenor
            // are skipped, and a later array with the same tenor overwrites an earlier one.
            Dictionary<FutureTenor, double> prices = new();
            foreach (var futureArray in fileBase.FutureArrays)
            {
                var tenor = FutureKey.GetTenorFromContractMonth(futureArray.Key.FutureContractMonth).FutureTenor;
                if (tenor != null)
                    prices[tenor] = futureArray.Value.SettlementPrice;
            }

            var rows = new List<CommodityCurveContribItem>();
            // Only FUT rows with a matching price are updated. Other rows keep their values, and
            // the updated rows replace the current selection.
            foreach (var row in Items.Where(i => i.Instrument == nameof(eInstrument.FUT)))
            {
                if (prices.TryGetValue(FutureTenor.Parse(row.Tenor), out double price))
                {
                    row.Instrument = nameof(eInstrument.FUT);
                    row.Value.Value = price.ToDecimal();
                    rows.Add(row);
                }
            }

            Items.SetSelection(rows);
        }

        private int GetNbRolls()
        {
            // Counts over every FUT row of the table, not just the selection. PostInit rolls only
            // when the result is above zero.
            return CommodityCurve.GetNbRolls(Items.Where(i => i.Instrument == nameof(eInstrument.FUT)).Select(i => FutureTenor.Parse(i.Tenor)).ToArray(), Commodity, GetMarketDate());
        }

        private void RollCurve()
        {
            var rows = GetOrderedSelectedItems().Where(i => i.Instrument == nameof(eInstrument.FUT)).ToArray();
            var tenors = rows.Select(i => FutureTenor.Parse(i.Tenor)).ToArray();
            // The rolled tenors are read back from the same array. They are written only when
            // RollCurve reports true, matched by position to the selected FUT rows in their order.
            if (CommodityCurve.RollCurve(tenors, Commodity, GetMarketDate()))
            {
                for (int n = 0; n < rows.Length; n++)
                    rows[n].Tenor = tenors[n].LongName;
            }
        }

        protected override bool AreTenorsRolling
        {
            get
            {
                var parent = HistoricalContribution;
                // Curve definitions are always preloaded for the whole date range, and this
                // curve's own data is added only for the Spot perimeter.
                var ids = new HashSet<MarketDataId> { MarketDataId.CommodityCurveDefinitions };
                if (parent.Perimeter.Value == eHistoricalPerimeter.Spot)
                    ids.Add(MarketDataId);

                MarketFactory.PreloadRawMarketDataRange(parent.HistoricalSet.Value, parent.DateRange.StartDate.Date, parent.DateRange.EndDate.Date, ids);

                foreach (DateTime date in parent.GetRelevantDatesForHistoricalContribution(MarketDataId, Ccy))
                {
                    var histMarket = MarketFactory.GetMarket(parent.HistoricalSet.Value, date);
                    // The first date whose definition differs from the current one is enough to
                    // report rolling tenors. Otherwise the base class decides.
                    if (histMarket.GetCommodityCurveDefinition(Commodity) != Definition)
                        return true;
                }

                return base.AreTenorsRolling;
            }
        }

        internal override IEnumerable<CommodityCurveContribItem> GetHistoricalItems(DateTime date)
        {
            Market market = GetMarket();
            DateTime spotDate = GetMarketDate();

            var selectedItems = GetOrderedSelectedItems().ToArray();
            CommodityCurveDefinition ccd = MarketFactory.GetMarket(HistoricalContribution.HistoricalSet.Value, date).GetCommodityCurveDefinition(Commodity);
            // When that date's definition differs, the selection is replaced by every row of a
            // synthetic curve built from it against the current market. Each row carries the
            // historical definition, and values are not rounded as they are in BuildItems.
            if (ccd != Definition)
            {
                var table = new SyntheticCommodityCurve(ccd).GetRawMarketData(market).Data.Tables[0];
                selectedItems = new CommodityCurveContribItem[table.Rows.Length];
                for (int n = 0; n < selectedItems.Length; n++)
                {
                    selectedItems[n] = new CommodityCurveContribItem(this, table.Rows[n].ParseField<eInstrument>((eColumn)eOvernight.Instrument), table.Rows[n].GetField<string>((eColumn)eOvernight.Tenor), table.Rows[n].Field<double>(2).ToDecimal(), ccd);
                }
            }

            return TransformInstruments(selectedItems, spotDate, date);
        }

        /// <summary>
        /// Rolls follow the IMM schedule over the commodity's active contract months with no
        /// minimum day count.
        /// </summary>
        protected override (eSchedule Schedule, IReadOnlyList<eMonth> EligibleMonths, int MinDays) RollParams => (eSchedule.IMM, Commodity.Contracts.Value, 0);

        /// <summary>
        /// Replaces all rows with FUT rows at zero rate, starting after the prompt contract, for
        /// NbYears years (1 to 10, default 5).
        /// </summary>
        public sealed class SetFuturesCommand_ : ParametricCommand
        {
            private readonly CommodityCurveContribViewModel _parent;

            [Property]
            public BindableNumeric<int> NbYears { get; }

            public SetFuturesCommand_(CommodityCurveContribViewModel parent) : base(parent, () => true)
            {
                _parent = parent;
                NbYears = new BindableNumeric<int>(5, (Func<int?, bool>?)null) { MinValue = 1, MaxValue = 10 };
            }

            protected override void ExecuteInternal()
            {
                DateTime date = _parent.GetMarketDate();
                FutureTenor promptMonth = _parent.Commodity.GetPromptContract(date);
                ImmutableArray<eMonth> activeContracts = _parent.Commodity.Contracts.Value;
                // One year more than requested is generated from the prompt's year so that, after
                // dropping contracts up to the prompt, NbYears full years remain. Example: 5 years
                // and 4 contract months give 24 tenors, of which at most 20 are kept after the prompt.
                FutureTenor[] curveTenors = Enumerable.Range(promptMonth.Year, NbYears + 1).SelectMany(year => activeContracts.Select(c => new FutureTenor(year, (eFutureMonth)c))).ToArray();
                int promptIndex = Array.IndexOf(curveTenors, promptMonth);
                // If the prompt is not among the generated tenors, nothing is skipped or trimmed,
                // and all NbYears + 1 years of contracts are kept.
                if (promptIndex >= 0)
                {
                    curveTenors = curveTenors.Skip(promptIndex + 1).Take(NbYears * activeContracts.Length).ToArray();
                }

                _parent.Items.Set(curveTenors.Select(t => new CommodityCurveContribItem(_parent, eInstrument.FUT, t.LongName, 0)));
            }
        }
    }
}
