using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.Data.Properties;
using MELVIFEN.ViewModels;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using IXLATRA.Converters;
using DevExpress.Xpf.PivotGrid;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Linq;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Xml;
using DevExpress.XtraPivotGrid.Selection;

namespace IXLATRA.Tools
{
	/// <summary>
	/// Interaction logic for PivotGrid.xaml
	/// </summary>
	public partial class PivotGrid : UserControl, ICRZSerializable
	{
		public static readonly DependencyProperty DataSourceProperty =
			DependencyProperty.Register("DataSource", typeof(object), typeof(PivotGrid), new UIPropertyMetadata(null));

		public object DataSource
		{
			get => GetValue(DataSourceProperty);
			set => SetValue(DataSourceProperty, value);
		}

		public static readonly DependencyProperty SourceProperty =
			DependencyProperty.Register("Source", typeof(object), typeof(PivotGrid), new UIPropertyMetadata(null));

		public object Source
		{
			get => GetValue(SourceProperty);
			set => SetValue(SourceProperty, value);
		}

		public static readonly DependencyProperty IsAggregateProperty =
			DependencyProperty.Register("IsAggregate", typeof(bool), typeof(PivotGrid), new PropertyMetadata(false));

		public bool IsAggregate
		{
			get => (bool)GetValue(IsAggregateProperty);
			set => SetValue(IsAggregateProperty, value);
		}

		public PivotGridControl Pivot;
		bool _IsBestFitNeeded = false;
		bool _IsSetHeightNeeded = true;
		bool _IsRefreshCollapsedStatedNeeded = false;
		List<CollapsedState> _collapsedStates = new List<CollapsedState>();

		Dictionary<string, PivotViewModel> _pivots = null!;


		public static readonly DependencyProperty DisplayFilterAreaProperty =
			DependencyProperty.Register("DisplayFilterArea", typeof (bool), typeof (PivotGrid), new UIPropertyMetadata(true));

		public bool DisplayFilterArea
		{
			get { return (bool)GetValue(DisplayFilterAreaProperty); }
			set { SetValue(DisplayFilterAreaProperty, value); }
		}

		public static readonly DependencyProperty DisplayRowAreaProperty =
			DependencyProperty.Register("DisplayRowArea", typeof (bool), typeof (PivotGrid), new UIPropertyMetadata(true));

		public bool DisplayRowArea
		{
			get { return (bool)GetValue(DisplayRowAreaProperty); }
			set { SetValue(DisplayRowAreaProperty, value); }
		}

		public static readonly DependencyProperty DisplayColumnAreaProperty =
			DependencyProperty.Register("DisplayColumnArea", typeof (bool), typeof (PivotGrid), new UIPropertyMetadata(true));

		public bool DisplayColumnArea
		{
			get { return (bool)GetValue(DisplayColumnAreaProperty); }
			set { SetValue(DisplayColumnAreaProperty, value); }
		}

		public static readonly DependencyProperty DisplayDataAreaProperty =
			DependencyProperty.Register("DisplayDataArea", typeof (bool), typeof (PivotGrid), new UIPropertyMetadata(true));

		public bool DisplayDataArea
		{
			get { return (bool)GetValue(DisplayDataAreaProperty); }
			set { SetValue(DisplayDataAreaProperty, value); }
		}

		public static readonly DependencyProperty AutoFitProperty =
			DependencyProperty.Register("AutoFit", typeof (bool), typeof (PivotGrid), new UIPropertyMetadata(false));

		public bool AutoFit
		{
			get { return (bool)GetValue(AutoFitProperty); }
			set { SetValue(AutoFitProperty, value); }
		}

		public PivotGrid()
		{
			InitializeComponent();
			Pivot = pivotGrid;

		}

		public event PivotCustomFieldSortEventHandler? CustomFieldSort;
		public event PivotCellEventHandler? CellDoubleClick;

		public void ReloadData()
		{
			pivotGrid.ReloadData();
			_IsBestFitNeeded = true;
			if (_IsRefreshCollapsedStatedNeeded)
			{
				_IsRefreshCollapsedStatedNeeded = false;
				RefreshCollapsedStates();
			}

		}

		void RefreshCollapsedStates()
		{
			pivotGrid.ExpandAll();
			foreach (var state in _collapsedStates)
			{
				pivotGrid.CollapseValue(state.IsColumn, state.Values);
			}


		}

		[SuppressMessage("ReSharper", "HeuristicUnreachableCode")]
		void PivotGrid_CustomSummary(	object sender,	PivotCustomSummaryEventArgs	e)
		{
			try
			{
				if (e.DataField.SummaryType == FieldSummaryType.Custom && e.DataField.Area == FieldArea.DataArea)
					{

					// Currency fields are registered as pvm.Name + ".Name", while _pivots is keyed
					// by the plain name; this maps "Ccy.Name" back so the lookup below finds it.
					var name = e.DataField.FieldName.Replace("Ccy.Name", "Ccy");

					var ddrSource = e.CreateDrillDownDataSource();

					var pvm = _pivots[name];

					// If any property in PropertiesRequiredToAggregate has more than one distinct
					// value among the cell's rows, the cell shows an empty string instead of a
					// number.
					if (pvm.AggregationType == eAggregationType.Weighted ||
						pvm.PropertiesRequiredToAggregate.Length > 0)
					{
						foreach (var prop in pvm.PropertiesRequiredToAggregate)
							if (ddrSource.OfType<PivotDrillDownDataRow>().Select(row => row[prop]).Distinct().Count() > 1)
							{
								e.CustomValue = "";
								return;
							}
					// Aggregation types without a case leave CustomValue unset.
					switch (pvm.AggregationType)
						{
							// Weighted mean, e.g. weights 1 and 3 with values 10 and 20 give (10 +
							// 60) / 4 = 17.5; weights that sum to zero give NaN or infinity.
							// Values must be boxed doubles, or the unboxing casts throw and the
							// catch below logs it.
							case eAggregationType.Weighted when pvm.AggregationType == eAggregationType.Weighted:
								{
									var num = ddrSource.OfType<PivotDrillDownDataRow>().Sum(dr => (double) dr[pvm.WeightField]! * (double) dr[name]!);
									var den = ddrSource.OfType<PivotDrillDownDataRow>().Sum(dr => (double) dr[pvm.WeightField]!);
									e.CustomValue = num / den;
									break;
								}
							case eAggregationType.Sum:
								e.CustomValue = ddrSource.OfType<PivotDrillDownDataRow>().Sum(dr => (double) dr[name]!);
								break;
							case eAggregationType.Average:
								e.CustomValue = ddrSource.OfType<PivotDrillDownDataRow>().Average(dr => (double) dr[name]!);
								break;
							case eAggregationType.Maximum:
								e.CustomValue = ddrSource.OfType<PivotDrillDownDataRow>().Max(dr => (double) dr[name]!);
								break;
							case eAggregationType.Minimum:
								e.CustomValue = ddrSource.OfType<PivotDrillDownDataRow>().Min(dr => (double) dr[name]!);
								break;
						}

						return;
					}

					// Non-aggregated fields show a value only when every row agrees, e.g. "A","A"
					// gives "A" but "A","B" gives "".
					if (ddrSource.OfType<PivotDrillDownDataRow>().Select(row => row[name]).Distinct().Count() == 1)
						e.CustomValue = ddrSource.OfType<PivotDrillDownDataRow>().First()[name];
					else
						e.CustomValue = "";
					return;

				}

				// Built-in summary types, and fields outside the data area, keep the grid's own
				// result.
				e.CustomValue = e.SummaryValue;

			}
			catch (Exception ex)
			{
				MELVIFENTrace.Write(ex);
			}
		}

		Type? GetDataType()
		{
			if (IsAggregate)
			{
				if (DataContext is IPortfolioViewModelDual aa)
					return aa.AggregateUnderlyingType;
			}
			else
			{
				if (DataContext is PortfolioViewModelBase a)
					return a.UnderlyingType;
			}

			return null;
		}

		void PivotGrid_CustomFieldSort(object sender, PivotCustomFieldSortEventArgs e)
		{
			CustomFieldSort?.Invoke(sender, e);
		}

		void PivotGrid_CellDoubleClick(object sender, PivotCellEventArgs e)
		{
			if (CellDoubleClick != null)
			{
				CellDoubleClick(sender, e);
			}
			else
			{
				DefaultDrilldown(e);
			}
		}

		void PivotGrid_FieldAreaChanged(object sender, PivotFieldEventArgs e)
		{
			try
			{
				_IsBestFitNeeded = true;
				_IsSetHeightNeeded = true;
				var prefixLength = "MELVIFENDeal.".Length;
				// The Visible binding only flows to the view model, so hidden fields are moved to
				// FilterArea here to keep area and visibility consistent; Serialize and
				// Deserialize rely on the same rule.
				if (e.Field.Visible == false)
					e.Field.Area = FieldArea.FilterArea;

				if (IsAggregate)
				{
					if (DataContext is IPortfolioViewModelDual aa)
						Source = aa.GetGlobalResultsToDisplay();

				}
				else
				{
					if (DataContext is PortfolioViewModelBase a)
					{
						// Strip the prefix so the view model gets bare property names, e.g.
						// "MELVIFENDeal.DealId" becomes "DealId".
						var visibleDealProperties = new HashSet<string>(pivotGrid.Fields
							.Where(f => f.FieldName.StartsWith("MELVIFENDeal.", StringComparison.Ordinal))
							.Where(f => f.Visible)
							.Select(f => f.FieldName[prefixLength..]));

						if (a.CalculateDisplayResults(visibleDealProperties, false, false))
						{
							a.OnDisplayedResultsRefreshed();
							Source = a.ResultsToDisplay;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MELVIFENTrace.Write(ex);
			}
		}

		void DealId_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			try
			{
				// Text that is not an integer throws and is logged. Positive ids are loaded from
				// the data service; others are looked up among the parent's deals.
				int dealId = int.Parse(((TextEdit)sender).Text);
				if (dealId > 0)
				{
					var dvm = DealViewModel.Create(Env.DataService.DefaultSuperSet, dealId, null, null, MainViewModel.Instance);
					MainViewModel.Instance.AddChild(dvm);
				}
				else
				{
					var deal =
						((PortfolioViewModelBase)DataContext).Parent_.Deals.FirstOrDefault(d => d.Id() == (Env.DataService.DefaultSuperSet, dealId));
					if (deal != null)
					{
						var dvm = DealViewModel.Create(deal, MainViewModel.Instance);
						MainViewModel.Instance.AddChild(dvm);
					}

				}

			}
			catch (Exception ex)
			{
				MELVIFENTrace.Write(ex);
			}


		}

		[SuppressMessage("ReSharper", "HeuristicUnreachableCode")]
		public void DefaultDrilldown(PivotCellEventArgs e)
		{
			try
			{
				if (DataContext is not PortfolioViewModelBase pvm)
					return;

				// Value or Final on risk items opens market data for the first item matching the
				// cell's Type and Name; no match throws on items[0] and is logged.
				if (e.DataField.FieldName == "Value" || e.DataField.FieldName == "Final")
				{
					if (typeof(RiskItem).IsAssignableFrom(pvm.UnderlyingType))
					{
						var items = CreateDrilldownItems<RiskItem>(e, new HashSet<string>()
						{
							$"{nameof(MarketDataItem)}.{nameof(MarketDataItem.Type)}",
							$"{nameof(MarketDataItem)}.{nameof(MarketDataItem.Name)}"
						}).ToList();

						pvm.Parent!.Context.GetOrAddContainer<MarketViewModel>().AddOrReload(pvm.Market, (items[0]).MarketDataItem!.Id);
						return;
					}
				}

				// Keys are "FieldName|GroupInterval", so the Year and Month fields built from one
				// date property stay separate, e.g. "TradeDate|DateYear" and
				// "TradeDate|DateMonth".
				var drilldownInstructions = new Dictionary<string, eArea>(StringComparer.Ordinal);

				foreach (var field in Pivot.Fields)
				{
					drilldownInstructions[$"{field.FieldName}|{field.GroupInterval}"] =
						field.Visible ? field.Area.ConvertTo<eArea>() : eArea.FilterArea;
				}

				// Granularity options are written after the field loop, so they override any area
				// the grid gave those deal fields.
				foreach (var option in Enum<eDrilldownGranularity>.SplitFlags(pvm.PivotTableParams.DrilldownGranularity.Value))
				{
					drilldownInstructions[$"MELVIFENDeal.{option}|{nameof(FieldGroupInterval.Default)}"] =
						eArea.RowArea;
				}

				// CreateDrilldownFilter also writes into drilldownInstructions, moving the clicked
				// cell's row and column fields to FilterArea; DrilldownInfo holds the same
				// dictionary, so it sees those changes.
				var drilldownInfo = new DrilldownInfo(
					CreateDrilldownFilter(e, drilldownInstructions), IsAggregate,
					drilldownInstructions);

				// When recording, the command and its parameter are recorded before it runs.
				if (CodeRecording.Instance.IsActive)
				{
					CodeRecording.Instance.AddCommand(pvm.DrilldownCommand);
					CodeRecording.Instance.SetCommandParameter(drilldownInfo);
				}

				pvm.DrilldownCommand.ExecuteSync(drilldownInfo);
			}
			catch (Exception ex)
			{
				MELVIFENTrace.Write(ex);
			}
		}

		public void ApplyDrilldownInstructions(Dictionary<string, eArea> drilldownInstructions)
		{
			// Materialised before any Area is set, so the query has finished enumerating
			// Pivot.Fields; fields without an instruction keep their area.
			foreach (var pair in (from o in Pivot.Fields
								  join i in drilldownInstructions on o.FieldName + "|" + o.GroupInterval equals i.Key
								  select new
								  {
									  Field = o,
									  Area = i.Value.ConvertTo<FieldArea>()
								  }).ToDictionary(pair => pair.Field, pair => pair.Area))
			{
				pair.Key.Area = pair.Value;
			}
		}

		void PivotGrid_CellSelectionChanged(object sender, RoutedEventArgs e)
		{
			try
			{
				if (DataContext is PortfolioViewModelBase vm)
				{
					var sum = 0.0;
					ReadOnlyCells cells = pivotGrid.MultiSelection.SelectedCells;
					var count = cells.Count;
					foreach (var pivotGridCell in cells)
					{
						var obj = pivotGrid.GetCellValue(Convert.ToInt32(pivotGridCell.X), Convert.ToInt32(pivotGridCell.Y));
						// Only numeric cells add to the sum, but count includes every selected
						// cell, e.g. 10, 20 and an empty cell give sum 30, count 3, average 10.
						if (obj is double or decimal or int)
							sum += Convert.ToDouble(obj);
					}

					vm.SelectedCellsSum.Value = sum;
					vm.SelectedCellsCount.Value = count;
					vm.SelectedCellsAverage.Value = (count == 0) ? 0.0 : sum / count;
				}
			}
			catch (Exception ex)
			{
				MELVIFENTrace.Write(ex);
			}




		}

		void PivotGrid_LayoutUpdated(object sender, EventArgs e)
		{
			try
			{
				// LayoutUpdated fires often; the flags make best fit and row height run once per
				// data reload, area change or restore. Best fit measures at most 100 rows.
				if (AutoFit && _IsBestFitNeeded)
				{
					_IsBestFitNeeded = false;

					pivotGrid.BestFitMaxRowCount = 100;
					pivotGrid.BestFit(true, false);
				}

				if (_IsSetHeightNeeded)
				{
					SetRowHeight(18);
					_IsSetHeightNeeded = false;
				}

			}
			catch (Exception ex)
			{
				MELVIFENTrace.Write(ex);
			}



		}

		/// <summary>
		/// Ensures that each field has a unique name, so we can serialize the layout.
		/// </summary>
		public void NameFields()
		{
			foreach (var field in Pivot.Fields)
			{
				// Names must be unique and valid XML names, e.g. "MELVIFENDeal.DealId" becomes
				// "MELVIFENDeal_DealId_"; the Year and Month fields sharing a FieldName get
				// "DateYear" or "DateMonth" appended.
				field.Name = XmlConvert.EncodeName(field.FieldName.Replace('.', '_')) + "_";
				if (field.GroupInterval != FieldGroupInterval.Default)
					field.Name += field.GroupInterval.ToString();
			}
		}

		public XElement? Serialize(string propertyName, eSerializationLevel level)
		{
			if (level.HasFlag(eSerializationLevel.State) == false)
				return null;

			string s;

			NameFields();

			// Hidden fields are saved in FilterArea; Deserialize treats every non-filter field as
			// visible.
			foreach (var f in pivotGrid.Fields)
			{
				if (f.Visible == false)
					f.Area = FieldArea.FilterArea;
			}

			using (Stream stream = new MemoryStream())
			{
				pivotGrid.SaveLayoutToStream(stream);
				stream.Position = 0;
				using (var sr = new StreamReader(stream))
				{
					s = sr.ReadToEnd();
				}
			}

			var xml = XElement.Parse(s);

			// This is the entire serialized pivot grid, however there is too much information.  
			// Method:
			// Find element named "$PivotGridControl", and its sub-element "Fields"
			// The "Fields" element is a list of pivot fields (PivotGridField).  Each field is a XElement.
			// We want to remove certain sub-elements of each PivotGridField element.
			var fields = xml.Elements().First(x_ => x_.GetAttribute("name").Value == "$PivotGridControl")
				.Elements().FirstOrDefault(x_ => x_.GetAttribute("name").Value == "Fields");
			if (fields != null)
			{
				// These entries are dropped so a restored layout does not carry them.
				var sizeProperties = new[]
				{
					"Tag","Height", "Caption","SummaryType",
					"DisplayFolder", "FieldName", "SortMode",
					"CellFormat", "ValueFormat"
				};

				foreach (var element in fields.Elements().ToArray()) // for each field
				{
					// Hidden fields are left out entirely; on restore they keep the hidden filter
					// state set in Deserialize.
					if (element.ToString().Contains("<property name=\"Visible\">false</property>"))
					{
						element.Remove();
					}
					else
					{
						foreach (var sizeElement in
							element.Elements()
								.Join(sizeProperties, e => e.GetAttribute("name").Value, s => s, (e, _) => e)
								.ToArray())
							sizeElement.Remove();

						var sortByConditionsElement =
							element.Elements().FirstOrDefault(x_ => x_.GetAttribute("name").Value == "SortByConditions");
						if (sortByConditionsElement != null)
						{
							if (sortByConditionsElement.Attribute("value")?.Value == "0")
								sortByConditionsElement.Remove();
						}

						var filterValuesElement =
							element.Elements().FirstOrDefault(x_ => x_.GetAttribute("name").Value == "FilterValues");
						if (filterValuesElement != null)
						{
							var valuesCoreElement = filterValuesElement.Elements()
								.FirstOrDefault(x_ => x_.GetAttribute("name").Value == "ValuesCore");
							if (valuesCoreElement != null)
							{
								if (valuesCoreElement.Attribute("value")?.Value == "0")
								{
									filterValuesElement.Remove();
									// The FilterValues element is already removed, so the Values
									// check is skipped.
									continue;
								}
							}

							var valuesElement =
								filterValuesElement.Elements().FirstOrDefault(x_ => x_.GetAttribute("name").Value == "Values");
							if (valuesElement != null)
								if (valuesElement.Value == "~Xtra#Array0, ")
									filterValuesElement.Remove();
						}


					}
				}

			}

			var elt = new XElement(propertyName);
			elt.Add(xml);

			// While restored collapsed states still await ReloadData, keep them as they are, since
			// the grid has not collapsed those groups yet and reading it now would lose them.
			if (_IsRefreshCollapsedStatedNeeded == false)
				_collapsedStates = GetCollapsedStates();
			if (_collapsedStates.Count != 0)
			{
				var collapsedStates = new XElement("CollapsedStates");
				elt.Add(collapsedStates);

				foreach (var state in _collapsedStates)
				{
					collapsedStates.Add(state.Serialize("Item", eSerializationLevel.Complete));
				}
			}



			return elt;
		}

		public void Deserialize(XElement xml)
		{
			pivotGrid.BeginUpdate();

			NameFields();
			var tempFields =
				new Dictionary<string, PivotFieldTemp>(StringComparer.Ordinal);

			// Every field is first made a hidden filter field, so fields missing from the saved
			// layout stay hidden after restore. The dictionary is keyed by Name, which needs
			// NameFields above.
			foreach (var f in pivotGrid.Fields)
			{
				tempFields[f.Name] = new PivotFieldTemp(f);

				f.Area = FieldArea.FilterArea;
				f.Visible = false;
			}

			// The first child is the saved grid layout; Serialize adds it before CollapsedStates.
			using (var stream = xml.Elements().First().ToString().ToStream())
			{
				pivotGrid.RestoreLayoutFromStream(stream);
			}

			foreach (var field in pivotGrid.Fields)
			{
				tempFields[field.Name].SetFieldProperties(field);
				if (field.Area != FieldArea.FilterArea)
					field.Visible = true;

			}

			var xCollapsedStates = xml.Element("CollapsedStates");
			if (xCollapsedStates != null)
			{
				foreach (var xi in xCollapsedStates.Elements())
				{
					var state = new CollapsedState();
					state.Deserialize(xi);
					_collapsedStates.Add(state);
				}

				// Collapsing needs the data loaded, so the states are applied at the next
				// ReloadData.
				_IsRefreshCollapsedStatedNeeded = true;
			}

			var xDevExpressXtraSerializer = xml.Element("XtraSerializer");
			var x = xDevExpressXtraSerializer?.Elements().First(x_ => x_.GetAttribute("name").Value == "$PivotGridControl")
				.Elements().FirstOrDefault(x_ => x_.GetAttribute("name").Value == "PrefilterString");
			if (x != null)
				pivotGrid.PrefilterString = x.Value;

			_IsBestFitNeeded = true;
			_IsSetHeightNeeded = true;

			OnViewRefreshed(true);

			pivotGrid.EndUpdate();
			if (AutoFit)
			{
				pivotGrid.BestFitMaxRowCount = 100;
				// Column best fit is done now rather than waiting for LayoutUpdated.
				pivotGrid.BestFit(FieldArea.ColumnArea, true, false);
			}
		}





		/// <summary>
		/// For each drill-down row, every prefix of the axis fields except the full one is tested,
		/// e.g. rows Book, Desk, Trader test [Book] and [Book, Desk]; the innermost level cannot be
		/// collapsed. Many rows share a prefix, hence the Distinct.
		/// </summary>
		List<CollapsedState> GetCollapsedStates()
		{
			var retVal = new List<CollapsedState>();
			var drillDownDataSource = pivotGrid.CreateDrillDownDataSource();
			var pivotFields = pivotGrid.GetFieldsByArea(FieldArea.RowArea);
			foreach (PivotDrillDownDataRow row in drillDownDataSource.Cast<PivotDrillDownDataRow>())
			{
				for (var i = 1; i < pivotFields.Count; i++)
				{
					var values = pivotFields.Take(i).Select(field => row[field]).ToArray();
					if (pivotGrid.IsFieldValueCollapsed(false, values))
						retVal.Add(new CollapsedState { IsColumn = false, Values = values });
				}
			}

			var pivotFields1 = pivotGrid.GetFieldsByArea(FieldArea.ColumnArea);
			foreach (PivotDrillDownDataRow row in drillDownDataSource.Cast<PivotDrillDownDataRow>())
			{
				for (var i = 1; i < pivotFields1.Count; i++)
				{
					var values = pivotFields1.Take(i).Select(field => row[field]).ToArray();
					if (pivotGrid.IsFieldValueCollapsed(true, values))
						retVal.Add(new CollapsedState { IsColumn = true, Values = values });
				}
			}

			retVal = retVal.Distinct().ToList();
			return retVal;
		}

		public void SetRowHeight(double height)
		{
			foreach (var f in pivotGrid.Fields)
			{
				f.Height = height;
			}
		}

		void Print(object sender, RoutedEventArgs e)
		{
			var docName = "Preview Document";
			var docTitle = "Print Preview";
			pivotGrid.ShowPrintPreview(this, docName, docTitle);
		}

		public IEnumerable<T> CreateDrilldownItems<T>(PivotCellEventArgs e, HashSet<string> fieldNames)
		{
			// DataSource must be an IEnumerable<T>, or the cast throws.
			var retVal = (IEnumerable<T>)DataSource;

			foreach (var field in e.GetRowFields())
			{
				if (fieldNames.Contains(field.FieldName))
					retVal = retVal.Filter(field.FieldName, e.GetFieldValue(field)!);
			}

			foreach (var field in e.GetColumnFields())
			{
				if (fieldNames.Contains(field.FieldName))
					retVal = retVal.Filter(field.FieldName, e.GetFieldValue(field)!);
			}

			foreach (var field in pivotGrid.Fields)
			{
				if (fieldNames.Contains(field.FieldName) && field != e.RowField && field != e.ColumnField && field.FilterValues.HasFilter)
				{
					// Whichever list is shorter is used, e.g. 2 values included out of 50 becomes
					// an include filter of 2 values rather than an exclude filter of 48.
					retVal = field.FilterValues.ValuesIncluded.Length <= field.FilterValues.ValuesExcluded.Length
						? retVal.FilterIncludeObjectArray(field.FieldName, field.DataType,
							(object[])field.FilterValues.ValuesIncluded)
						: retVal.FilterExcludeObjectArray(field.FieldName, field.DataType,
							(object[])field.FilterValues.ValuesExcluded);
				}
			}

			return retVal;
		}

		public DevExpress.Data.Filtering.CriteriaOperator CreateDrilldownFilter(PivotCellEventArgs e, Dictionary<string, eArea> instructions) 
		{
			var filters = new List<DevExpress.Data.Filtering.CriteriaOperator>();

			foreach (var field in e.GetRowFields())
			{
				filters.Add(GetSimpleFilter(field, e.GetFieldValue(field)!));
				// The clicked cell fixes these fields to one value, so they go to the filter area
				// in the drill-down view.
				instructions[$"{field.FieldName}|{field.GroupInterval}"] = eArea.FilterArea;
			}

			foreach (var field in e.GetColumnFields())
			{
				filters.Add(GetSimpleFilter(field, e.GetFieldValue(field)!));
				instructions[$"{field.FieldName}|{field.GroupInterval}"] = eArea.FilterArea;
			}

			foreach (var field in pivotGrid.Fields)
			{
				if (field != e.RowField && field != e.ColumnField && field.FilterValues.HasFilter)
				{
					filters.Add(field.FilterValues.ValuesIncluded.Length <= field.FilterValues.ValuesExcluded.Length
						? GetMultipleFilter(field, (object[]) field.FilterValues.ValuesIncluded)
						: GetMultipleFilter(field, (object[]) field.FilterValues.ValuesExcluded, true));
				}
			}

			return DevExpress.Data.Filtering.CriteriaOperator.And(filters);
		}


		public List<DevExpress.Data.Filtering.CriteriaOperator> CreateDrilldownFilterForRisk(PivotCellEventArgs e)
		{
			var retVal = new List<DevExpress.Data.Filtering.CriteriaOperator>();
			// Market data identity fields are left out of the risk filter.
			var ignoredFieldNames = new HashSet<string>()
			{
				$"{nameof(MarketDataItem)}.{nameof(MarketDataItem.Type)}",
				$"{nameof(MarketDataItem)}.{nameof(MarketDataItem.Name)}",
				$"{nameof(MarketDataItem)}.{nameof(MarketDataItem.Table)}"
			};

			foreach (var field in e.GetRowFields())
			{
				if (ignoredFieldNames.Contains(field.FieldName) == false)
					retVal.Add(GetSimpleFilter(field, e.GetFieldValue(field)!));
			}

			foreach (var field in e.GetColumnFields())
			{
				if (ignoredFieldNames.Contains(field.FieldName) == false)
					retVal.Add(GetSimpleFilter(field, e.GetFieldValue(field)!));
			}

			foreach (var field in pivotGrid.Fields)
			{
				if (ignoredFieldNames.Contains(field.FieldName) == false &&
					field != e.RowField && field != e.ColumnField && field.FilterValues.HasFilter)
				{
					retVal.Add(field.FilterValues.ValuesIncluded.Length <= field.FilterValues.ValuesExcluded.Length
						? GetMultipleFilter(field, (object[]) field.FilterValues.ValuesIncluded)
						: GetMultipleFilter(field, (object[]) field.FilterValues.ValuesExcluded, true));
				}
			}

			return retVal;

		}

		public void BuildPivotFields(PortfolioViewModelBase vm, List<PivotViewModel> pivots)
		{
			// Names must be unique, or ToDictionary throws.
			_pivots = pivots.ToDictionary(e => e.Name);

			pivotGrid.BeginUpdate();

			// Fields are added in AreaIndex order; negative indexes leave the grid's own
			// placement.
			foreach (var pvm in pivots.OrderBy(p => p.AreaIndex).ToList())
			{
				var type = pvm.Type;
				pvm.Visible = pvm.Area != eArea.FilterArea;
				var area = pvm.Area.ConvertTo<FieldArea>();


				PivotGridField f;
				if (type == typeof(Currency) || type == typeof(ICurrency))
				{
					f = new PivotGridField(pvm.Name + ".Name", area) { Caption = pvm.Title, Width = 60 };
				}
				else
				{
					f = new PivotGridField(pvm.Name, area) { Caption = pvm.Title };
				}

				if (type == typeof(double) || type == typeof(decimal) || type == typeof(int))
				{
					f.ValueTemplate = Program.GetTextDataTemplate("DisplayText", false, false);

					// The precision override does not apply to int fields; e.g. precision 2 gives
					// format N2.
					f.CellTemplate = Program.GetNumericDataTemplate("Value", vm.PivotTableParams.NumericalPrecision.Override && type != typeof(int) ?
						Enum<eFormat>.Parse($"N{vm.PivotTableParams.NumericalPrecision.Value}") :
						pvm.Format);

					// Aggregation names matching a FieldSummaryType use the grid's summary;
					// others, and fields that are not aggregated or need properties checked, go to
					// PivotGrid_CustomSummary.
					f.SummaryType = Enum<FieldSummaryType>.TryParse(pvm.AggregationType.ToString()) ?? FieldSummaryType.Custom;


					if (!pvm.Aggregate || pvm.PropertiesRequiredToAggregate.Length > 0)
					{
						f.SummaryType = FieldSummaryType.Custom;
					}
				}
				else
				{
					// Non-numeric fields always use the custom summary, which shows a value only
					// when all rows agree.
					f.SummaryType = FieldSummaryType.Custom;

					if (type == typeof(DateTime))
					{
						if (pvm.SplitDate)
						{
							// Year and Month fields share the date's FieldName and differ only by
							// GroupInterval.
							Pivot.Fields.Add(new PivotGridField(pvm.Name, area) { Caption = MELVIFEN.Data.Properties.Resources.Year, GroupInterval = FieldGroupInterval.DateYear });
							Pivot.Fields.Add(new PivotGridField(pvm.Name, area) { Caption = MELVIFEN.Data.Properties.Resources.Month, GroupInterval = FieldGroupInterval.DateMonth });
						}

						f.CellTemplate = Program.GetDateDataTemplate("Value");
						if (pvm.Area == eArea.RowArea)
							f.ValueTemplate = Program.GetDateDataTemplate("Value");
						else
							f.ValueTemplate = Program.GetTextDataTemplate("DisplayText", false, false);

						f.SortOrder = FieldSortOrder.Ascending;


					}
					else if (type.IsEnum)
					{
						f.CellTemplate = Program.GetTextDataTemplate("Value", false, true);
						f.ValueTemplate = Program.GetTextDataTemplate("DisplayText", false, false);

					}
					else
					{
						f.CellTemplate = Program.GetTextDataTemplate("Value", pvm.IsRightAligned, false);
						f.ValueTemplate = Program.GetTextDataTemplate("DisplayText", false, false);
					}
				}

				if (pvm.AreaIndex >= 0)
					f.AreaIndex = pvm.AreaIndex;



				if (pvm.Width > 0)
					f.Width = pvm.Width;

				f.DisplayFolder = pvm.Folder;

				pivotGrid.Fields.Add(f);

				if (pvm.Name == "Scenario")
				{
					f.Visible = vm.UseScenarios.Value;
				}

				switch (pvm.Name)
				{
					case $"{nameof(MarketDataItem)}.{nameof(MarketDataItem.Table)}":
					case $"{nameof(MarketDataItem)}.{nameof(MarketDataItem.Row)}":
					case $"{nameof(MarketDataItem)}.{nameof(MarketDataItem.Column)}":
					case "Scenario":
					case "Label1":
					case nameof(Risk.EffectType):
					case nameof(Risk.EffectName):
						// These fields are sorted by the CustomFieldSort event.
						f.SortMode = FieldSortMode.Custom;
						break;
				}

				f.DataContext = pvm;
				f.SetBinding(PivotGridField.AreaProperty, new System.Windows.Data.Binding("Area") { Mode = System.Windows.Data.BindingMode.TwoWay, Converter = new AreaToFieldAreaConverter() });
				// Copy the field's index into the view model before the OneWayToSource binding
				// exists; from then on the binding only pushes field to view model.
				pvm.AreaIndex = f.AreaIndex;
				f.SetBinding(PivotGridField.AreaIndexProperty, new System.Windows.Data.Binding("AreaIndex") { Mode = System.Windows.Data.BindingMode.OneWayToSource });
				// Capture Visible before binding, because attaching the OneWayToSource binding
				// pushes the field's current Visible into pvm and would overwrite it; it is
				// reapplied on the next line.
				var visible = pvm.Visible;
				f.SetBinding(PivotGridField.VisibleProperty, new System.Windows.Data.Binding("Visible") { Mode = System.Windows.Data.BindingMode.OneWayToSource });
				f.Visible = visible;
				if (pvm.Name == "MELVIFENDeal.DealId")
					f.ValueTemplate = FindResource("DealIdTemplate") as System.Windows.DataTemplate;
			}

			// Saved drill-down areas are applied once all fields exist.
			ApplyDrilldownInstructions(vm.DrilldownInstructions);

			// Names are assigned after all fields exist, including the added date parts.
			NameFields();
			pivotGrid.EndUpdate();

		}


		public void OnFullPrecisionValueChanged(PortfolioViewModelBase vm)
		{
			try
			{
				pivotGrid.BeginUpdate();

				foreach (var pvm in _pivots.Values.OrderBy(p => p.AreaIndex).ToList())
				{
					var type = pvm.Type;

					if (type == typeof(double) || type == typeof(decimal))
					{
						// Unlike BuildPivotFields, int fields are not reformatted here.
						Pivot.Fields[pvm.Name].CellTemplate =
							Program.GetNumericDataTemplate("Value", vm.PivotTableParams.NumericalPrecision.Override ?
								Enum<eFormat>.Parse($"N{vm.PivotTableParams.NumericalPrecision.Value}") :
								pvm.Format);
					}
				}

				pivotGrid.EndUpdate();
			}
			catch (Exception ex)
			{
				MELVIFENTrace.Write(ex);
			}

		}

		static DevExpress.Data.Filtering.CriteriaOperator GetSimpleFilter(PivotGridField field, object value)
		{
			if (field.GroupInterval == FieldGroupInterval.DateYear)
			{
				// Year and month groups filter on the date's sub-property, e.g. "TradeDate.Year".
				return new DevExpress.Data.Filtering.BinaryOperator(field.FieldName + ".Year", value);
			}

			if (field.GroupInterval == FieldGroupInterval.DateMonth)
			{
				return new DevExpress.Data.Filtering.BinaryOperator(field.FieldName + "." + nameof(DateTime.Month), value);
			}

			return new DevExpress.Data.Filtering.BinaryOperator(field.FieldName, value);
		}

		static DevExpress.Data.Filtering.CriteriaOperator GetMultipleFilter(PivotGridField field, object[] values, bool not = false)
		{
			DevExpress.Data.Filtering.CriteriaOperator retVal;

			if (field.GroupInterval == FieldGroupInterval.DateYear)
			{
				retVal = new DevExpress.Data.Filtering.InOperator(field.FieldName + ".Year", values);
			}
			else if (field.GroupInterval == FieldGroupInterval.DateMonth)
			{
				retVal = new DevExpress.Data.Filtering.InOperator(field.FieldName + "." + nameof(DateTime.Month), values);
			}
			else
			{
				retVal = new DevExpress.Data.Filtering.InOperator(field.FieldName, values);
			}

			if (not)
			{
				retVal = new DevExpress.Data.Filtering.NotOperator(retVal);
			}

			return retVal;
		}

		public void OnViewRefreshed(bool init)
		{
			// Runs through Env.GUI.SafeInvoke; ReloadData runs last, after Source is set, so
			// pending collapsed states are applied to the new data.
			Env.GUI.SafeInvoke(() =>
			{

				if (IsAggregate)
				{
					if (DataContext is IPortfolioViewModelDual aa)
						Source = aa.GetGlobalResultsToDisplay();

				}
				else
				{
					if (DataContext is PortfolioViewModelBase a)
					{
						var prefixLength = "MELVIFENDeal.".Length;
						var visibleDealProperties = new HashSet<string>(pivotGrid.Fields
							.Where(f => f.FieldName.StartsWith("MELVIFENDeal.", StringComparison.Ordinal))
							.Where(f => f.Visible)
							.Select(f => f.FieldName[prefixLength..]));

						if (a.CalculateDisplayResults(visibleDealProperties, true, init))
						{
							a.OnDisplayedResultsRefreshed();
							Source = a.ResultsToDisplay;
						}
					}
				}
				ReloadData();
			});
		}
	}
}
