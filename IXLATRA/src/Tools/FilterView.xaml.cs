using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MELVIFEN;
using MELVIFEN.ViewModels;
using DevExpress.Xpf.Editors.Filtering;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.Data.Filtering;
using MELVIFEN.Data;
using MELVIFEN.Data.Properties;

namespace IXLATRA.Tools
{
    /// <summary> Interaction logic for FilterView.xaml </summary>
    public partial class FilterView : UserControl
    {
        public FilterView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ctrl+A replaces the list operands of the clause with the values on the clipboard. Only
        /// comma, semicolon, tab and line breaks separate values, and spaces are kept. For example
        /// "EUR;USD\r\nGBP" gives EUR, USD and GBP, while "EUR, USD" gives "EUR" and " USD".
        /// </summary>
        private void OnAdditionalOperandsItemsControlPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (Keyboard.Modifiers.HasFlag(ModifierKeys.Control) && (e.Key == Key.A))
            {
                // The sender's DataContext must be a ClauseNode, or the cast throws.
                var clause = (ClauseNode)((FrameworkElement)sender).DataContext;
                var arr = Clipboard.GetText().Split( new[] { ',', ';', '\t', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                // If the clipboard holds no values, the existing operands stay as they are and the
                // key is not marked handled. The default Ctrl+A behaviour then still runs.
                if (arr.Length != 0)
                {
                    clause.AdditionalOperands.Clear();
                    foreach (var x in arr)
                    {
                        clause.AdditionalOperands.Add(new OperandValue(x));
                    }
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// This rebuilds the field list each time the bound record type changes. Any exception is
        /// logged and swallowed, and the previously set columns stay in place.
        /// </summary>
        private void UserControl_DataContextChanged( object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // A null context keeps the previous columns rather than clearing them.
                if (DataContext == null)
                    return;

                IFilter vm;
                // A PropertyViewModel goes through its explicit conversion to FilterViewModel. Any
                // other context must implement IFilter, or the cast throws and is logged.
                if (DataContext is PropertyViewModel pvm)
                    vm = (FilterViewModel)pvm;                
                else
                    vm = (IFilter)DataContext;

                var list = new List<FilterColumn>();
                var type = vm.Type;

                // Branches are tested in order and the first match wins. Inside AdminView a deal
                // matches none of the typed branches, so it falls to the last one and gets every
                // supported property by reflection. MELVIFENMarketData matches here only when not
                // detailed; the detailed case reaches the reflected branch further down.
                if (type == typeof(MELVIFENDeal) && VisualTreeEnumeration.FindAncestor<IXLATRA.AdminView>(this) == null)
                {
                    AddDealProperties(list, "", vm.IsDetailed);
                }
                else if (typeof(PortfolioResultItem).IsAssignableFrom(type))
                {
                    // Result items get deal fields through the "MELVIFENDeal." path, then their
                    // own settable properties. Risk items also get market data fields under
                    // "MarketDataItem.".
                    AddDealProperties(list, "MELVIFENDeal.", vm.IsDetailed);
                    AddFilterColumns(type, list, "");
                    if (typeof(RiskItem).IsAssignableFrom(type))
                    {
                        AddMarketDataItemProperties(list, "MarketDataItem.");
                    }
                }
                else if (type == typeof(MarketDataItem))
                {
                    AddMarketDataItemProperties(list);
                }
                else if (type == typeof(MELVIFEN.Data.MELVIFENMarketData) && !vm.IsDetailed)
                {
                    AddMELVIFENMarketDataProperties(list);
                }
                else if (type == typeof(MarketDataId))
                {
                    AddMarketDataIdProperties(list);
                }
                else if (type == typeof(YieldCurveDefinition))
                {
                    AddYieldCurveDefinitionProperties(list);
                }
                else if (type == typeof(NettingSet))
                {
                    AddNettingSetProperties(list);
                }
                else if (type == typeof(Commodity))
                {
                    AddCommodityProperties(list);
                }
                else if (type == typeof(CryptoCurrency))
                {
                    AddCryptoCurrencyProperties(list);
                }
                else if (type == typeof(Equity))
                {
                    AddEquityProperties(list);
                }
                else if (type == typeof(FX))
                {
                    AddFXProperties(list);
                }
                else if (type == typeof(YieldCurveSimpleDefinition))
                {
                    AddYieldCurveSimpleDefinitionProperties(list);
                }
                else if (type == typeof(Currency))
                {
                    AddCurrencyProperties(list);
                }
                else if (type == typeof(InflationIndex))
                {
                    AddInflationUnderlyingProperties(list);
                }
                else if (type == typeof(SpreadUnderlying))
                {
                    AddSpreadDefaultsProperties(list);
                }
                else if (type == typeof(MELVIFENPortfolioResult))
                {
                    AddPortfolioResultProperties(list);
                }
                else if (typeof(GenericContribItem).IsAssignableFrom(type))
                {
                    // Contribution items get their reflected non-association fields. Names
                    // starting with "Error" (an ordinal, case-sensitive match) and the "Use" and
                    // "Item" fields are then removed.
                    list.AddRange(AddProperties(type, "", pi => !pi.IsAssociationOrDummy()));
                    list.RemoveAll(i => i.FieldName.StartsWith("Error", StringComparison.Ordinal) || i.FieldName == "Use" || i.FieldName == "Item");
                }
                else if (type == typeof(MELVIFENMarketData))
                {
                    list.AddRange(AddProperties(type, "", pi => !pi.IsAssociationOrDummy()));
                }
                else
                {
                    list.AddRange(AddProperties(type, "", pi => true));
                }

                // Columns are sorted by caption, so the order shown does not depend on which
                // helper added them.
                list = list.OrderBy(c => c.ColumnCaption).ToList();

                filterControl.FilterColumns = list;
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        private static void AddFilterColumns(Type type, List<FilterColumn> list, string prefix)
        {
            foreach (var p in type.GetInstanceProperties())
            {
                // GetSetMethod() with no argument returns only a public setter. Read-only
                // properties, and properties with a non-public setter, never get a column.
                var setter = p.GetSetMethod();
                if (setter != null)
                {
                    // The caption is the attribute Title when set, otherwise the property name,
                    // passed through Translate().
                    var att = p.GetCustomAttributes(typeof(MELVIFEN.PivotAttribute), false).FirstOrDefault() as PivotAttribute ?? new PivotAttribute();
                    if (p.PropertyType == typeof(string))
                    {
                        var fc = new FilterColumn<string>(prefix, p.Name)
                        {
                            ColumnCaption = (att.Title ?? p.Name).Translate()
                        };
                        list.Add(fc);
                    }
                    else if (p.PropertyType == typeof(DateTime))
                    {
                        var fc = new FilterColumn<DateTime>(prefix, p.Name)
                        {
                            ColumnCaption = (att.Title ?? p.Name).Translate()
                        };
                        list.Add(fc);
                    }
                    else if (p.PropertyType == typeof(DateOnly))
                    {
                        var fc = new FilterColumn<DateOnly>(prefix, p.Name)
                        {
                            ColumnCaption = (att.Title ?? p.Name).Translate()
                        };
                        list.Add(fc);
                    }
                    else if (p.PropertyType == typeof(MarketDataItem))
                    {
                        // A MarketDataItem property is expanded into its own string and date
                        // fields. The nested prefix is built from this property's name alone and
                        // is not appended to the outer prefix. At the top level the outer prefix
                        // is empty, so nothing is lost there.
                        AddFilterColumns(p.PropertyType, list, p.Name + ".");
                    }
                }
            }
        }

        /// <summary>
        /// The detailed view gets the full trade field set. Otherwise only party, counterparty,
        /// agreement and CSA are offered.
        /// </summary>
        private static void AddDealProperties(List<FilterColumn> list, string prefix, bool isDetailed)
        {
            if (isDetailed)
            {
                list.Add(new FilterColumn<eDealStatus>(prefix, "Status"));
                // Event is a text column that offers the enum names as choices, rather than an
                // enum-typed column.
                list.Add(new StringFilterColumn(prefix, "Event", Enum<eTradeEvent>.GetNames(true)));
                list.Add(new FilterColumn<eDealType>(prefix, "Type") { ColumnCaption = MELVIFEN.Data.Properties.Resources.DealType });
                list.Add(new FilterColumn<eAssetClass>(prefix, "AssetClass"));
                list.Add(new FilterColumn<eProductClass>(prefix, "Product") { ColumnCaption = MELVIFEN.Data.Properties.Resources.Product });
                list.Add(new StringFilterColumn(prefix, "Underlying") { ColumnCaption = MELVIFEN.Data.Properties.Resources.Underlying });
                list.Add(new StringFilterColumn(prefix, "CFI"));
                list.Add(new FilterColumn<int>(prefix, "DealIdSet"));
                list.Add(new FilterColumn<int>(prefix, "DealId"));
                list.Add(new FilterColumn<int>(prefix, "Version"));
                list.Add(new StringFilterColumn(prefix, "AlternateId"));
                // Party choices are the parties the user can read. The fallback to all
                // counterparties applies only when that list is null; an empty list gives no
                // choices.
                list.Add(new StringFilterColumn(prefix, "PartyId", UserViewModel.Instance.ReadAccessParties?.Select(c => c.ID).Order().ToArray() ?? StaticData.GetAllCounterparties().Select(c => c.ID).Order().ToArray()) { ColumnCaption = MELVIFEN.Data.Properties.Resources.Party });
                list.Add(new StringFilterColumn(prefix, "Book"));
                list.Add(new StringFilterColumn(prefix, "Category1"));
                list.Add(new StringFilterColumn(prefix, "Category2"));
                list.Add(new StringFilterColumn(prefix, "Category3"));
                list.Add(new StringFilterColumn(prefix, "Category4"));
                list.Add(new StringFilterColumn(prefix, "CounterpartyId", StaticData.GetMainCounterpartyKeys().Order().ToArray()) { ColumnCaption = MELVIFEN.Data.Properties.Resources.Counterparty });
                list.Add(new FilterColumn<eAgreement>(prefix, "Agreement"));
                list.Add(new StringFilterColumn(prefix, "CSAId") { ColumnCaption = "CSA" });
                list.Add(new StringFilterColumn(prefix, "Main_CCY", Currency.AllNames) { ColumnCaption = MELVIFEN.Data.Properties.Resources.DealCcy });
                list.Add(new FilterColumn<decimal>(prefix, "Notional"));
                list.Add(new FilterColumn<DateTime>(prefix, "Maturity"));
                list.Add(new StringFilterColumn(prefix, "Saved_By") { ColumnCaption = MELVIFEN.Data.Properties.Resources.Saved_By });
                list.Add(new FilterColumn<DateTime>(prefix, "Commit_Date"));
                list.Add(new FilterColumn<DateTime>(prefix, "Last_Update") { ColumnCaption = MELVIFEN.Data.Properties.Resources.LastUpdate });
                list.Add(new FilterColumn<DateTime>(prefix, "ValidFrom") { ColumnCaption = MELVIFEN.Data.Properties.Resources.TradeDate });
                list.Add(new FilterColumn<DateTime>(prefix, "ValidUntil"));
                list.Add(new FilterColumn<eAccountingType>(prefix, "AccountingType") { ColumnCaption = MELVIFEN.Data.Properties.Resources.Accounting });
                // Venue codes appear in the order the static data returns them, while the party
                // lists are sorted.
                list.Add(new StringFilterColumn(prefix, "TradingVenueMIC", (StaticData.GetAllTradingVenues().Select(e => e.MIC)).ToArray()) { ColumnCaption = MELVIFEN.Data.Properties.Resources.TradingVenue });
            }
            else
            {
                list.Add(new StringFilterColumn(prefix, "PartyId", UserViewModel.Instance.ReadAccessParties?.Select(c => c.ID).Order().ToArray() ?? StaticData.GetAllCounterparties().Select(c => c.ID).Order().ToArray()) { ColumnCaption = MELVIFEN.Data.Properties.Resources.Party });
                list.Add(new StringFilterColumn(prefix, "CounterpartyId", StaticData.GetMainCounterpartyKeys().Order().ToArray()) { ColumnCaption = MELVIFEN.Data.Properties.Resources.Counterparty });
                list.Add(new FilterColumn<eAgreement>(prefix, "Agreement"));
                list.Add(new StringFilterColumn(prefix, "CSAId") { ColumnCaption = "CSA" });
            }
        }

        /// <summary>
        /// With the default empty prefix this serves market data items themselves. Risk items reuse
        /// it with the "MarketDataItem." prefix.
        /// </summary>
        private static void AddMarketDataItemProperties(List<FilterColumn> list, string prefix = "")
        {
            list.Add(new FilterColumn<eMarketDataItemCategory>(prefix, "Category"));
            list.Add(new FilterColumn<eMarketDataType>(prefix, "Type"));
            list.Add(new StringFilterColumn(prefix, "Name"));
            list.Add(new StringFilterColumn(prefix, "Table"));
            list.Add(new StringFilterColumn(prefix, "Row"));
            list.Add(new StringFilterColumn(prefix, "Column"));
            list.Add(new FilterColumn<Currency>(prefix, "Ccy"));
        }

        private static void AddMELVIFENMarketDataProperties(List<FilterColumn> list)
        {
            string prefix = "";
            list.Add(new FilterColumn<eMarketDataType>(prefix, "Type"));
            list.Add(new StringFilterColumn(prefix, "Name"));
            // "XCCY" is offered after the real currency names.
            list.Add(new StringFilterColumn(prefix, "CCY", Currency.All.Select(c => c.Name).Concat(new[] { "XCCY" }).ToArray()));
        }

        private static void AddMarketDataIdProperties(List<FilterColumn> list)
        {
            string prefix = "";
            list.Add(new FilterColumn<eMarketDataType>(prefix, "Type"));
            list.Add(new StringFilterColumn(prefix, "Name"));
            list.Add(new FilterColumn<eAssetClass>(prefix, "AssetClass"));
            list.Add(new StringFilterColumn(prefix, "CCY", Currency.All.Select(c => c.Name).Concat(new[] { "XCCY" }).ToArray()));
        }

        private static void AddYieldCurveDefinitionProperties(List<FilterColumn> list, string prefix = "")
        {
            list.Add(new FilterColumn<eMarketDataType>(prefix, "Type"));
            list.Add(new StringFilterColumn(prefix, "Name"));
            list.Add(new FilterColumn<Currency>(prefix, "Ccy"));
            list.Add(new StringFilterColumn(prefix, "Index"));
            list.Add(new StringFilterColumn(prefix, "Index2"));
            list.Add(new StringFilterColumn(prefix, "Discount"));
            list.Add(new StringFilterColumn(prefix, "Instrument"));
        }

        private static void AddNettingSetProperties(List<FilterColumn> list, string prefix = "")
        {
            list.Add(new StringFilterColumn(prefix, "PartyId", UserViewModel.Instance.ReadAccessParties?.Select(c => c.ID).Order().ToArray() ?? StaticData.GetAllCounterparties().Select(c => c.ID).Order().ToArray()) { ColumnCaption = MELVIFEN.Data.Properties.Resources.Party });
            list.Add(new StringFilterColumn(prefix, "CounterpartyId", StaticData.GetMainCounterpartyKeys().Order().ToArray()) { ColumnCaption = MELVIFEN.Data.Properties.Resources.Counterparty });
            list.Add(new FilterColumn<eAgreement>(prefix, "Agreement"));
            list.Add(new StringFilterColumn(prefix, "CSAId"));
        }

        private static void AddCommodityProperties(List<FilterColumn> list)
        {
            string prefix = "";
            list.Add(new StringFilterColumn(prefix, "Name", Commodity.AllNames));
            list.Add(new FilterColumn<Currency>(prefix, "Ccy"));
            list.Add(new FilterColumn<eCommodityFamily>(prefix, "Family"));
            list.Add(new FilterColumn<eCommodityType>(prefix, "Type"));
            list.Add(new FilterColumn<eCommodityFRTBCategory>(prefix, "FRTBCategory"));
            list.Add(new FilterColumn<eRegion>(prefix, "Region"));
            list.Add(new FilterColumn<bool>(prefix, "HasSeasonality"));
        }

        private static void AddEquityProperties(List<FilterColumn> list)
        {
            string prefix = "";
            list.Add(new StringFilterColumn(prefix, "Name", Equity.AllNames));
            list.Add(new FilterColumn<Currency>(prefix, "Ccy"));
            list.Add(new StringFilterColumn(prefix, "Country", Country.GetAll().Select(c => c.Code).ToArray()));
            list.Add(new FilterColumn<eRegion>(prefix, "Region"));
            list.Add(new FilterColumn<eCapitalizationSize>(prefix, "Size"));
            list.Add(new FilterColumn<eEquityType>(prefix, "Type"));
            list.Add(new StringFilterColumn(prefix, "ExchangeCode"));
            list.Add(new StringFilterColumn(prefix, "ISIN"));
            list.Add(new StringFilterColumn(prefix, "MIC", (StaticData.GetAllTradingVenues().Select(e => e.MIC)).ToArray()));
        }

        private static void AddCryptoCurrencyProperties(List<FilterColumn> list)
        {
            string prefix = "";
            list.Add(new StringFilterColumn(prefix, "Name", CryptoCurrency.AllNames));
            list.Add(new FilterColumn<Currency>(prefix, "Ccy"));
            list.Add(new FilterColumn<eCryptoType>(prefix, "Type"));
        }

        private static void AddFXProperties(List<FilterColumn> list)
        {
            string prefix = "";
            list.Add(new StringFilterColumn(prefix, "Name"));
            list.Add(new FilterColumn<Currency>(prefix, "FOR"));
            list.Add(new FilterColumn<Currency>(prefix, "DOM"));
            list.Add(new FilterColumn<bool>(prefix, "IsPreciousMetal"));
        }

        private static void AddYieldCurveSimpleDefinitionProperties(List<FilterColumn> list)
        {
            string prefix = "";
            list.Add(new StringFilterColumn(prefix, "Name"));
            list.Add(new FilterColumn<Currency>(prefix, "Ccy"));
            list.Add(new FilterColumn<eCurveCategory>(prefix, "Category"));
        }

        private static void AddCurrencyProperties(List<FilterColumn> list)
        {
            string prefix = "";
            list.Add(new StringFilterColumn(prefix, "Name", Currency.AllNames));
            list.Add(new FilterColumn<Currency>(prefix, "OffshoreCurrency"));
            list.Add(new FilterColumn<eDeliverability>(prefix, "Deliverability"));
            list.Add(new FilterColumn<bool>(prefix, "IsPreciousMetal"));
        }

        private static void AddInflationUnderlyingProperties(List<FilterColumn> list)
        {
            string prefix = "";
            list.Add(new StringFilterColumn(prefix, "Name", InflationIndex.AllNames));
            list.Add(new FilterColumn<Currency>(prefix, "Ccy"));
            list.Add(new FilterColumn<bool>(prefix, "Interpolation"));
        }

        private static void AddSpreadDefaultsProperties(List<FilterColumn> list)
        {
            string prefix = "";
            list.Add(new StringFilterColumn(prefix, "Name", SpreadUnderlying.AllNames));
            list.Add(new FilterColumn<RateUnderlying>(prefix, "Und1"));
            list.Add(new FilterColumn<RateUnderlying>(prefix, "Und2"));
        }

        private static void AddPortfolioResultProperties(List<FilterColumn> list)
        {
            string prefix = "";
            list.Add(new FilterColumn<eProductClass>(prefix, "Product") { ColumnCaption = MELVIFEN.Data.Properties.Resources.Product });
            list.Add(new StringFilterColumn(prefix, "PartyId", UserViewModel.Instance.ReadAccessParties?.Select(c => c.ID).Order().ToArray() ?? StaticData.GetAllCounterparties().Select(c => c.ID).Order().ToArray()) { ColumnCaption = MELVIFEN.Data.Properties.Resources.Party });
            list.Add(new StringFilterColumn(prefix, "Book"));
            list.Add(new StringFilterColumn(prefix, "CounterpartyId", StaticData.GetMainCounterpartyKeys().Order().ToArray()) { ColumnCaption = MELVIFEN.Data.Properties.Resources.Counterparty });
            list.Add(new FilterColumn<eAgreement>(prefix, "Agreement"));
            list.Add(new StringFilterColumn(prefix, "CSAId"));
            list.Add(new StringFilterColumn(prefix, "Type"));
            list.Add(new StringFilterColumn(prefix, "SuperSet"));
            list.Add(new StringFilterColumn(prefix, "Set_"));
            list.Add(new FilterColumn<DateTime>(prefix, "Date"));
            list.Add(new StringFilterColumn(prefix, "Scenario"));
            list.Add(new StringFilterColumn(prefix, "ResCcy", Currency.AllNames));
        }

        /// <summary>
        /// This is a lazy iterator, so the filter and the type checks run only when the caller
        /// enumerates. Nullable types map to the column of their underlying type, so int? gives
        /// FilterColumn&lt;int&gt;. Types matching no branch get no column, with no error.
        /// </summary>
        public static IEnumerable<FilterColumn> AddProperties(Type type, string prefix, Func<PropertyInfo, bool> filter)
        {
            foreach (var p in type.GetInstanceProperties())
            {
                if (filter(p))
                {
                    // Order matters: Period is rejected before the enum or parseable test, so it
                    // is left out even if it would parse. Observable<FutureTenor> is offered as
                    // plain text.
                    if (p.PropertyType == typeof(string) || p.PropertyType == typeof(Observable<FutureTenor>))
                        yield return new StringFilterColumn(prefix, p.Name);
                    else if (p.PropertyType == typeof(int) || p.PropertyType == typeof(int?))
                        yield return new FilterColumn<int>(prefix, p.Name);
                    else if (p.PropertyType == typeof(decimal) || p.PropertyType == typeof(decimal?))
                        yield return new FilterColumn<decimal>(prefix, p.Name);
                    else if (p.PropertyType == typeof(double) || p.PropertyType == typeof(double?))
                        yield return new FilterColumn<double>(prefix, p.Name);
                    else if (p.PropertyType == typeof(DateTime) || p.PropertyType == typeof(DateTime?))
                        yield return new FilterColumn<DateTime>(prefix, p.Name);
                    else if (p.PropertyType == typeof(DateOnly) || p.PropertyType == typeof(DateOnly?))
                        yield return new FilterColumn<DateOnly>(prefix, p.Name);
                    else if (p.PropertyType == typeof(bool) || p.PropertyType == typeof(bool?))
                        yield return new FilterColumn<bool>(prefix, p.Name);
                    else if (p.PropertyType == typeof(Period))
                        continue; // never supported
                    else if (p.PropertyType.IsEnum  || p.PropertyType.IsParseable(true))
                        yield return (FilterColumn)Activator.CreateInstance(typeof(FilterColumn<>).MakeGenericType(p.PropertyType), new object[] { prefix, p.Name });
                }
            }
        }

        /// <summary>
        /// The dialog opens on the user's default party and offers the readable parties, or all
        /// counterparties when that list is null.
        /// </summary>
        private void bSelectPerimeter(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                var dlg = new PortfolioSelector
                {
                    Counterparty = UserViewModel.Instance.DefaultParty.Value,
                    Counterparties = UserViewModel.Instance.ReadAccessParties ?? StaticData.GetAllCounterparties(),
                    ShowCheckBoxes = true,
                    ShowCounterpartySelector = true
                };

                if (dlg.ShowDialog() == true)
                {
                    var ports = dlg.GetPortfoliosFromCheckedNodes().Select(p => p.Name).ToArray();

                    // If no portfolio is checked, the filter is left unchanged.
                    if (ports.Length > 0)
                    {
                        // The new criteria are ANDed onto the current ones, so repeated selections
                        // build up instead of replacing each other. Choosing a second perimeter
                        // for another party adds PartyId = A AND PartyId = B, which matches no
                        // record.
                        var newCriteria = CriteriaOperator.And(new BinaryOperator("PartyId", dlg.Counterparty.ID, BinaryOperatorType.Equal), new InOperator("Book", ports), filterControl.FilterCriteria);
                        filterControl.FilterCriteria = newCriteria;
                    }
                }
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// This runs on every mouse press in the tunnelling phase, before the filter control
        /// handles it. Errors are logged so the click still reaches the control.
        /// </summary>
        private void FilterControl_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                if(DataContext is PropertyViewModel propertyViewModel)
                {
                    CodeRecording.Instance.AddProperty(propertyViewModel);
                }
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
