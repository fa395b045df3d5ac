/*
 * Scores a data item with a relative value and maps that value to a buy/sell signal of -1, 0 or +1
 * using editable buy and sell levels. Items are built against an analysis view model, and
 * CreateFromXML rebuilds them by reflection, choosing the constructor by the parent's type. The
 * view-model-backed variant must run PreCalculate before CalculateRelativeValue, because
 * PreCalculate creates the separate ViewModel and captures the pricing parameters.
 * RelativeValueDataItem evaluates an item once and stores the value, signal and format string.
 */
using System;
using System.Reflection;
using System.Xml.Linq;
using System.Collections;
using System.Collections.Generic;

namespace MELVIFEN.ViewModels {
	public abstract class ValueAnalysisItem : StructuredViewModel {
		[MELVIFEN.Column(Width = 120)]
		public abstract eValueAnalysis Key { get; }

		// Methods
		public abstract double GetDefaultBuyLevel();
		public abstract double CalculateRelativeValue(DataItem dataItem);

		// ICRZSerializable
		public static ICRZSerializable CreateFromXML(Type t, XElement xml, Object parent, IList list) {
			// With a ValueAnalysisViewModel parent, the constructor is matched to the type of its
			// Parent_, not to the ValueAnalysisViewModel; if no constructor matches, the result is
			// null.
			var valueAnalysisVM = parent as ValueAnalysisViewModel;
			if (valueAnalysisVM != null) {
				// Always uses the Market of the ValueAnalysis
				return t.GetConstructor(new Type[] { valueAnalysisVM.Parent_.GetType() })
					?.Invoke(new object[] { valueAnalysisVM.Parent_ }) as ICRZSerializable;
			}

			// Any other parent is cast directly, so a parent of another type makes this cast
			// throw.
			var analysisVM = (MDAnalysisViewModelBase)parent;
			return t.GetConstructor(new Type[] { analysisVM.GetType() })
				?.Invoke(new object[] { analysisVM }) as ICRZSerializable;
		}

		[MELVIFEN.Parent]
		[MELVIFEN.SerializeIf(MELVIFEN.eSerializationCondition.Unequal)]
		public MDAnalysisViewModelBase Parent { get; }

		[Property(Category = "Common", ToolTip = "TT_RelativeWeight")]
		[MELVIFEN.Column(Width = 70)]
		public BindableNumeric<double> Weight { get; }

		[Property(Category = "Common")]
		public BindableNumeric<double> BuyLevel { get; }

		[Property(Category = "Common")]
		public BindableNumeric<double> SellLevel { get; }

		// Constructors
		protected ValueAnalysisItem(MDAnalysisViewModelBase parent) {
			Parent = parent;
			Weight = new BindableNumeric<double>(1.0, MELVIFEN.eFormat.f1) { MinValue = 0, MaxValue = 1 };
			// Both levels fall back to the overridable defaults, and their display format follows
			// Format.
			BuyLevel = new BindableNumeric<double>(() => GetDefaultBuyLevel()) { FormatFunc = () => Format };
			SellLevel = new BindableNumeric<double>(() => GetDefaultSellLevel()) { FormatFunc = () => Format };
			// A sell level is valid only if sell minus buy has the same sign as the defaults'
			// difference; with default buy 2 and sell -2, a user sell must stay below the buy
			// level.
			SellLevel.IsValidFunc = x => Math.Sign(SellLevel - BuyLevel) == Math.Sign(GetDefaultSellLevel() - GetDefaultBuyLevel());
			SetCalculationOrder(new IPropertyViewModel[] { BuyLevel, SellLevel });
		}

		/// <summary>
		/// Mirrors the buy default, so a default buy of 1.5 gives a sell of -1.5.
		/// </summary>
		public virtual double GetDefaultSellLevel() => -GetDefaultBuyLevel();

		public virtual MELVIFEN.eFormat Format => Parent.Format;

		public virtual void PreCalculate() {
			// Nothing By Default.
		}

		/// <summary>
		/// With buy 1 and sell 3, a value of 0.5 gives -1, 4 gives +1 and 2 gives 0. When buy is
		/// above sell the comparisons flip, and equal levels always give 0.
		/// </summary>
		public double GetBuySell(double value) {
			var buy = BuyLevel.Value_;
			var sell = SellLevel.Value_;
			if (buy < sell) {
				if (value < buy) return -1;
				if (value > sell) return +1;
			}
			if (buy > sell) {
				if (value > buy) return -1;
				if (value < sell) return +1;
			}
			return 0;
		}

		public override ValueAnalysisItem Clone() 
			=> this.BaseClone(MELVIFEN.eSerializationLevel.Normal, this.Parent);

		protected override ICollection<PropertyViewModel> GetProperties() {
			// Remove 'Common' ones
			var properties = base.GetProperties();
			properties.RemoveAll(p => p.Attribute.Category == "Common");
			return properties;
		}

		public override string ToString() => Key.ToString();

		public override eDisplayProperties UndisplayedProperties => eDisplayProperties.Comment | eDisplayProperties.HelpCommand;

	}

	public abstract class ValueAnalysisItemFromViewModel : ValueAnalysisItem {
		private readonly Action<MDAnalysisViewModelBase> _action;

		protected ValueAnalysisItemFromViewModel(MDAnalysisViewModelBase vm, Action<MDAnalysisViewModelBase> action = null)
			: base(vm) {
			_action = action;
		}

		public MDAnalysisViewModelBase ViewModel { get; private set; }

		protected PricingParams _pricingParams = PricingParams.Default;

		public override void PreCalculate() {
			base.PreCalculate();
			// The ValueAnalysis element is removed before the copy is deserialized, so the copy
			// does not carry the analysis itself.
			var point = Parent.Serialize("ViewModel", MELVIFEN.eSerializationLevel.Full);
			point?.GetAndRemoveElement("ValueAnalysis");

			// A fresh instance of the same type is built on the parent's own parent, and its state
			// is restored only when serialization produced an element.
			ViewModel = Activator.CreateInstance(Parent.GetType(), Parent.Parent_) as MDAnalysisViewModelBase;
			if (point != null)
				ViewModel.Deserialize(point);
			ViewModel.AutoRefresh.Value = false;
			// Without a custom action, a view model with several measures has the defaults of its
			// OutputType property reset through reflection.
			if (_action != null)
				_action(ViewModel);
			else if (ViewModel is IHasSeveralMeasures) 
				(ViewModel.GetType()
						.GetPropertySafe("OutputType")
						.GetValue(ViewModel)
					as IBindableObject)
				.ResetDefaults();

			_pricingParams = Parent.ValueAnalysis.PricingParams.ToPricingParams(
				valuesOverride: default);
		}

		public override double CalculateRelativeValue(DataItem dataItem) {
			// Evaluates only the first row entry together with the item's column.
			return ViewModel.RefreshOneCell(Parent.ValueAnalysis.Market, _pricingParams, dataItem.Row[0], dataItem.Column);
		}
	}

	[MELVIFEN.Immutable]
	public sealed class RelativeValueDataItem {
		public RelativeValueDataItem(ValueAnalysisItem item, DataItem dataItem) {
			RelativeValue = item.CalculateRelativeValue(dataItem);
			BuySell = item.GetBuySell(RelativeValue);
			Format = item.Format.GetFormat();
		}
		public double BuySell { get; }
		public double RelativeValue { get; }
		public string Format { get; }
	}
}
