/*
 * Code-behind for a resource dictionary of documentation views, plus helpers that XAML refers to.
 * A hyperlink handler opens a child documentation page chosen by the runtime type of the link's
 * Tag. A converter shows such links only for calendar and market data set values.
 * DocResourcesSelector builds a DataTemplate around the view type that GetDataTemplateType picks
 * for a view model. DocPropertyResourcesSelector picks a named template for each property row from
 * the nearest ScrollViewer's resources.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows.Data;
using DevExpress.Xpf.Docking;
using Microsoft.Win32;
using System.Windows.Navigation;
using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for DocResources.xaml
    /// </summary>
    public partial class DocResources : ResourceDictionary
    {
        // ***************************
        // Constructors

        public DocResources()
        {
            // Loads the dictionary's XAML so its resources exist before anything looks them up.
            InitializeComponent();
        }


        // ***************************
        // Interface

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            try
            {
                // The cast assumes the event comes from a Hyperlink. Any other sender throws
                // InvalidCastException, which the catch traces, and the event is then left
                // unhandled.
                Hyperlink hyperlink = (Hyperlink)sender;
                // Tag checks run in order and the first match wins. A Tag matching none of them
                // still marks the event handled but opens nothing.
                if (hyperlink.Tag is BindableObject<MELVIFENMarketDataSet>)
                {
                    // Only the Tag's type matters here. A fresh, empty MarketSetsDocViewModel is
                    // opened, not one built from the tagged object; the calendar branch works the
                    // same way.
                    DocViewModel.Instance.AddChild(new MarketSetsDocViewModel());
                }
                else if (hyperlink.Tag is BindableCalendar)
                {
                    DocViewModel.Instance.AddChild(new BindableCalendarDocViewModel());
                }
                else if (hyperlink.Tag is MarketDefinitionViewModel markDefVM)
                {
                    // Unlike the branches above, this one wraps the tagged view model itself, so
                    // the opened page shows that specific market definition.
                    DocViewModel.Instance.AddChild(new MarketDefinitionViewModelAsStructured(markDefVM));
                }
                else if (hyperlink.Tag is RelatedViewItem relatedItem)
                {
                    DocViewModel.Instance.AddChild(relatedItem.Type);
                }
                // Marks the routed navigation event as handled so no further handlers along its
                // route process it.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }


    /// <summary>
    /// Binding converter that yields a Visibility. Only BindableCalendar and
    /// BindableObject&lt;MELVIFENMarketDataSet&gt; values give Visible. The navigation handler also
    /// accepts MarketDefinitionViewModel and RelatedViewItem tags, but this converter hides links
    /// for those.
    /// </summary>
    class PropertyRequiresHyperlinkConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // A null value matches neither type and so yields Collapsed.
                if (value is BindableCalendar || value is BindableObject<MELVIFENMarketDataSet>)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
                return Visibility.Collapsed;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Bindings using this converter must be one-way, since converting back throws.
            throw new NotImplementedException();
        }
    }

    /// <summary> dataTemplateSelector
    /// </summary>
    public class DocResourcesSelector : DataTemplateSelector
    {
        // ***************************
        // Xaml interface

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // A FrameworkElementFactory of the chosen type makes the template create a new
            // instance of that view each time it is applied. A new DataTemplate is built on every
            // call; none is cached.
            FrameworkElementFactory contentFactory = new FrameworkElementFactory(GetDataTemplateType(item));
            DataTemplate dataTemplate = new DataTemplate();
            dataTemplate.VisualTree = contentFactory;
            return dataTemplate;
        }

        /// <summary>
        /// Maps a view model to the type of its documentation view. Checks run from top to bottom
        /// and return at the first match, so an object matching several checks gets the earliest
        /// view. A null or unknown item gets the generic DocView.
        /// </summary>
        static Type GetDataTemplateType(object item)
        {
            if (item is RiskViewModel)
            {
                return typeof(IXLATRA.Doc.RiskDocView);
            }
            if (item is CVAIMMViewModel)
            {
                return typeof(IXLATRA.Doc.CVAIMMDocView);
            }
            if (item is ExposuresViewModel)
            {
                return typeof(IXLATRA.Doc.ExposuresDocView);
            }
            if (item is FRTBIMAViewModel)
            {
                return typeof(IXLATRA.Doc.FRTBIMADocView);
            }
            if (item is PnLViewModel)
            {
                return typeof(IXLATRA.Doc.PnLDocView);
            }
            if (item is PnLAttributionViewModel)
            {
                return typeof(IXLATRA.Doc.PnLAttributionDocView);
            }
            if (item is PtfViewAggregationViewModel)
            {
                return typeof(IXLATRA.Doc.PtfViewAggregationDocView);
            }
            if (item is SACCRViewModel)
            {
                return typeof(IXLATRA.Doc.SACCRDocView);
            }
            if (item is SIMMRiskViewModel)
            {
                return typeof(IXLATRA.Doc.SIMMRiskDocView);
            }
            if (item is HistoricalVaRViewModel)
            {
                return typeof(IXLATRA.Doc.HistoricalVaRDocView);
            }
            if (item is FxVolatilityViewModel ||
                item is FxSkewViewModel)
            {
                return typeof(IXLATRA.Doc.FxVolatilityDocView);
            }
            if (item is ForwardVolatilityViewModel)
            {
                return typeof(IXLATRA.Doc.ForwardVolatilityDocView);
            }
            // Five grid-style view models share the spot swap rates documentation view.
            if (item is SpotSwapRatesViewModel ||
                item is SpotInflationZCRatesViewModel ||
                item is BondGridViewModel ||
                item is InflationBondGridViewModel |
                item is CDSGridViewModel)
            {
                return typeof(IXLATRA.Doc.SpotSwapRatesDocView);
            }
            if (item is SwaptionMidCurvesViewModel)
            {
                return typeof(IXLATRA.Doc.SwaptionMidCurvesDocView);
            }
            if (item is YieldCurveContribViewModel)
            {
                return typeof(IXLATRA.Doc.YieldCurveDocView);
            }
            if (item is CreditCurveContribViewModel)
            {
                return typeof(IXLATRA.Doc.CreditCurveDocView);
            }
            if (item is SeasonalityContributionViewModelBase)
            {
                return typeof(IXLATRA.Doc.SeasonalityDocView);
            }
            if (item is AssetVolMatrixContribViewModel)
            {
                return typeof(IXLATRA.Doc.AssetVolMatrixContribDocView);
            }
            if (item is CorrelContribViewModel)
            {
                return typeof(IXLATRA.Doc.CorrelContribDocView);
            }
            if (item is MatrixContribViewModelBase)
            {
                return typeof(IXLATRA.Doc.MatrixContribDocView);
            }
            // && binds tighter than ||. A MarketDataViewModel therefore qualifies only when its
            // Name is exactly "CDS Proxy Factors"; other names fall through to the later checks.
            if (item is CDSProxyCalibrationViewModel ||
                item is MarketDataViewModel mdVM && mdVM.Name == "CDS Proxy Factors")
            {
                return typeof(IXLATRA.Doc.CDSProxyCalibrationDocView);
            }
            if (item is CDSRatingCalibrationViewModel)
            {
                return typeof(IXLATRA.Doc.CDSRatingCalibrationDocView);
            }
            // Every MarketDataViewModelBase returns inside this block, so for such items none of
            // the checks after it is reached.
            if (item is MarketDataViewModelBase mdvmb)
            {
                // The pattern matches only when the parse produces an eMarketDataType. Otherwise
                // the item falls through to the generic DocView below.
                if (Enum<eMarketDataType>.TryParse(mdvmb.Type) is eMarketDataType enmType)
                {
                    switch (enmType)
                    {
                        case eMarketDataType.Credit_Curve:
                            return typeof(IXLATRA.Doc.CreditCurveDocView);
                        case eMarketDataType.Yield_Curve:
                            return typeof(IXLATRA.Doc.YieldCurveDocView);
                        case eMarketDataType.Seasonality:
                            return typeof(IXLATRA.Doc.SeasonalityDocView);
                        // Equity volatility, vol surfaces, dividends and FX volatility all reuse
                        // the asset vol matrix contribution view.
                        case eMarketDataType.EQ_Volatility:
                        case eMarketDataType.VolSurface:
                        case eMarketDataType.EQ_Dividends:
                        case eMarketDataType.FX_Volatility: 
                            return typeof(IXLATRA.Doc.AssetVolMatrixContribDocView);
                        case eMarketDataType.Correlation:
                            return typeof(IXLATRA.Doc.CorrelContribDocView);
                        case eMarketDataType.Matrix:
                            // Only a matrix named exactly "Yield Curves" gets the yield curve
                            // view. Other matrices break out of the switch and get DocView.
                            if (mdvmb.Name == "Yield Curves")
                            {
                                return typeof(IXLATRA.Doc.YieldCurveDocView);
                            }
                            break;
                    }
                }
                return typeof(IXLATRA.Doc.DocView);
            }
            if (item is ErisSwapFutureViewModel)
            {
                return typeof(IXLATRA.Doc.ErisSwapFutureDocView);
            }
            if (item is AssetVarianceSwapViewModel)
            {
                return typeof(IXLATRA.Doc.AssetVarianceSwapDocView);
            }
            if (item is AssetCorrelationSwapViewModel)
            {
                return typeof(IXLATRA.Doc.AssetCorrelationSwapDocView);
            }
            if (item is AutoCallableViewModel ||
                item is PhoenixDealViewModel)
            {
                return typeof(IXLATRA.Doc.AutoCallableDocView);
            }
            if (item is CallableViewModel)
            {
                return typeof(IXLATRA.Doc.CallableDocView);
            }
            if (item is ScriptDealViewModel)
            {
                return typeof(IXLATRA.Doc.ScriptDealDocView);
            }
            if (item is OptimiseXVAViewModel)
            {
                return typeof(IXLATRA.Doc.XVAOptimisationDocView);
            }
            if (item is AddDealsFromFlatFileViewModel)
            {
                return typeof(IXLATRA.Doc.AddDealsFromFileDocView);
            }
            if (item is CommonBehaviorsDocViewModel)
            {
                return typeof(IXLATRA.Doc.CommonBehaviorsDocView);
            }
            if (item is TenorsDocViewModel)
            {
                return typeof(IXLATRA.Doc.TenorsDocView);
            }
            if (item is MarketSetsDocViewModel)
            {
                return typeof(IXLATRA.Doc.MarketSetsDocView);
            }
            if (item is FirstStepsDocViewModel)
            {
                return typeof(IXLATRA.Doc.FirstStepsDocView);
            }
            if (item is MarketDefinitionViewModelAsStructured)
            {
                return typeof(IXLATRA.Doc.MarketDefinitionDocView);
            }
            if (item is ScenarioViewModel)
            {
                return typeof(IXLATRA.Doc.ScenarioDocView);
            }
            if (item is SyntheticMarketViewModel)
            {
                return typeof(IXLATRA.Doc.SyntheticMarketDocView);
            }
            if (item is UserDefinedMeasuresViewModel)
            {
                return typeof(IXLATRA.Doc.UserDefinedMeasuresDocView);
            }
            if (item is Mifid2TransactionReportingViewModel)
            {
                return typeof(IXLATRA.Doc.Mifid2TransactionReportingDocView);
            }
            return typeof(IXLATRA.Doc.DocView);
        }
    }

    /// <summary> dataTemplateSelector
    /// </summary>
    public class DocPropertyResourcesSelector : DataTemplateSelector
    {
        // ***************************
        // Xaml interface
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Every property row uses the "prop" template except a BindableObject<eSimpleAdvanced>
            // whose PropertyName is "ProjectionMethod", which gets "projectionMethod".
            string templateName = "prop";
            if (item is BindableObject<eSimpleAdvanced> advEnumProp &&
                advEnumProp.PropertyName == "ProjectionMethod")
            {
                templateName = "projectionMethod";
            }

            // Resources are looked up from the nearest ScrollViewer above the container upward, so
            // both templates must be defined on that ScrollViewer or higher. FindResource throws
            // if the key is not found.
            return (DataTemplate)VisualTreeEnumeration.FindAncestor<ScrollViewer>(container).FindResource(templateName);
        }
    }
}
