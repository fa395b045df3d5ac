/*
 * Picks the WPF view used to display a view model: SelectTemplate tests the item against a long
 * chain of type checks and returns a template that GetDataTemplate builds for the first matching
 * view type. Each test uses is, so an item that derives from or implements several of the listed
 * types is handled by the earliest test, which is why several branches note that order is
 * important. Items that match no test, including null, fall through to CollectionViewContainer,
 * which several explicit branches also return. A new template is built on every call and nothing
 * is cached.
 */
using MELVIFEN.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace IXLATRA
{
    /// <summary>
    /// Derives from DataTemplateSelector, so a content or items control can use it as its template
    /// selector and receive one view per item.
    /// </summary>
    public class DataResourcesSelector : DataTemplateSelector
    {
        /// <summary>
        /// The container argument is never read; the choice depends only on the runtime type of
        /// item.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Deal
            if (item is DealViewModel)
            {
                return GetDataTemplate(typeof(DealView));
            }
            // Deal Previous Versions
            else if (item is IBlotterViewModel)
            {
                // Any IBlotterViewModel not already caught by the DealViewModel test above gets
                // the blotter view.
                return GetDataTemplate(typeof(BlotterView));
            }
            else if (item is DealTimeSeriesViewModel)
            {
                return GetDataTemplate(typeof(DealTimeSeriesView));
            }
            else if (item is LocalPortfolioViewModel)
            {
                return GetDataTemplate(typeof(LocalPortfolioView));
            }
            // FileAggregatorViewModel ... CollectionViewContainer
            else if (item is FileAggregatorViewModel)
            {
                // FileAggregatorViewModel and IAddDealsFromFlatFileViewModelBase both map to the
                // generic container rather than to a view of their own.
                return GetDataTemplate(typeof(Tools.CollectionViewContainer));
            }
            // IAddDealsFromFlatFileViewModelBase ... CollectionViewContainer
            else if (item is IAddDealsFromFlatFileViewModelBase)
            {
                return GetDataTemplate(typeof(Tools.CollectionViewContainer));
            }
            else if (item is CheckTickerViewModel)
            {
                // CheckTickerViewModel shares AdminViewWithString with AdminViewModelWithString
                // further down.
                return GetDataTemplate(typeof(AdminViewWithString));
            }
            else if (item is CalendarViewModel)
            {
                return GetDataTemplate(typeof(CalendarView));
            }
            else if (item is SimpleResultsViewModel)
            {
                return GetDataTemplate(typeof(SimpleResultsView));
            }
            // InputMask
            else if (item is DealInputMaskViewModel)
            {
                return GetDataTemplate(typeof(DealInputMaskView));
            }
            //order is important
            // MD Analysis
            else if (item is MDAnalysisViewModelBase)
            {
                // Placed ahead of the chart and contribution tests, so an item that is also one of
                // those types still gets MDAnalysisViewDX.
                return GetDataTemplate(typeof(MDAnalysisViewDX));
            }
            // Charts
            else if (item is ChartViewModel<double>)
            {
                // Matches only the closed type ChartViewModel<double>; a ChartViewModel with any
                // other type argument skips this test and may end at the container.
                return GetDataTemplate(typeof(SmileChartView));
            }
            else if (item is TimeSeriesViewModelBase || item is HistoricalForwardChartViewModel)
            {
                return GetDataTemplate(typeof(TimeSeriesView));
            }
            else if (item is _3DChartViewModel)
            {
                return GetDataTemplate(typeof(_3DChartView));
            }
            // Generic Contrib
            else if (item is IGenericContribViewModel)
            {
                // Inside this branch the nested tests pick a specialised view, and the inner else
                // makes the branch always return, so later tests such as
                // SeasonalityContributionViewModelBase never see an IGenericContribViewModel.
                if (item is BondFutureVolContribViewModel)
                {
                    return GetDataTemplate(typeof(BondFutureVolContribView));
                }
                else if (item is IMatrixContribViewModel)
                {
                    return GetDataTemplate(typeof(MultiColumnContribView));
                }
                else if (item is YieldCurveContribViewModel)
                {
                    return GetDataTemplate(typeof(YieldCurveContribView));
                }
                else if (item is CreditCurveContribViewModel)
                {
                    return GetDataTemplate(typeof(CreditCurveContribView));
                }
                else if (item is SkewContribViewModel)
                {
                    return GetDataTemplate(typeof(SkewContribView));
                }
                else
                {
                    return GetDataTemplate(typeof(GenericContribView));
                }
            }
            // Seasonality Contrib
            else if (item is SeasonalityContributionViewModelBase)
            {
                return GetDataTemplate(typeof(SeasonalityContribView));
            }
            // Matrix Contrib
            else if (item is MatrixContribViewModelBase)
            {
                return GetDataTemplate(typeof(MatrixContribView));
            }
            // Calibration
            else if (item is IRSabrVolCalibrationViewModel || item is SOSabrCalibrationViewModel)
            {
                // Two calibration view model types share IRSABRVolCalibrationView, just as
                // BermudanCalibrationView below serves two types.
                return GetDataTemplate(typeof(IRSABRVolCalibrationView));
            }
            else if (item is IRStrikeVolCalibrationViewModel)
            {
                return GetDataTemplate(typeof(IRStrikeVolCalibrationView));
            }
            else if (item is VolCapFloorManualContribViewModel)
            {
                return GetDataTemplate(typeof(VolCapFloorManualContribView));
            }
            else if (item is BermudanCalibrationViewModel||item is ModelCorrelCalibrationViewModel)
            {
                return GetDataTemplate(typeof(BermudanCalibrationView));
            }
            else if (item is AssetVolCalibrationViewModel)
            {
                return GetDataTemplate(typeof(AssetVolCalibrationView));
            }
            else if (item is CDSProxyCalibrationViewModel)
            {
                return GetDataTemplate(typeof(CDSProxyCalibrationView));
            }
            else if (item is CDSRatingCalibrationViewModel)
            {
                return GetDataTemplate(typeof(CDSRatingCalibrationView));
            }
            // CorrelContrib
            else if (item is CorrelContributionViewModelBase)
            {
                return GetDataTemplate(typeof(CorrelContributionView));
            }
            // ISDR
            //order is important
            else if (item is ISDRViewModel)
            {
                // ISDRViewModel and MissingFixingsViewModel go to the container by explicit test,
                // which keeps them from reaching any later branch their types might also satisfy.
                return GetDataTemplate(typeof(Tools.CollectionViewContainer));
            }
            // missing fixings viewer
            //order is important
            else if (item is MissingFixingsViewModel)
            {
                return GetDataTemplate(typeof(Tools.CollectionViewContainer));
            }
            // Contrib Dashboard
            else if (item is ContributionDashboardViewModel || item is IlliquidDashboardViewModel)
            {
                return GetDataTemplate(typeof(ContributionDashboardView));
            }
            // ReadMD
            //order is important
            else if (item is AddMarketDataFromFilesViewModelBase || item is CheckHistoricalDataContributionViewModel)
            {
                // Same reasoning as above: these two types are claimed here before the market
                // data, portfolio and admin tests further down.
                return GetDataTemplate(typeof(Tools.CollectionViewContainer));
            }
            // MD update
            else if (item is MarketDataBulkOperationsViewModel)
            {
                return GetDataTemplate(typeof(MarketDataBulkOperationsView));
            }
            // MD Outliers detector
            else if (item is DetectOutliersViewModel)
            {
                return GetDataTemplate(typeof(DetectOutliersView));
            }
            // MD Comparer
            else if (item is MarketDataComparerViewModel)
            {
                return GetDataTemplate(typeof(MarketDataComparerView));
            }
            else if (item is MarketSetComparerViewModel)
            {
                return GetDataTemplate(typeof(MarketSetComparerView));
            }
            // PortfolioViewModel & views
            else if (item is PortfolioViewModelBase)
            {
                // Every PortfolioViewModelBase stops in this branch: the nested tests choose among
                // the risk, PnL, dual and payment views and fall back to PtfView, so
                // PortfolioContentViewModel and the following tests only receive items outside
                // that base type.
                if (item is RiskPnLViewModel || item is RiskPnLViewerViewModel)
                {
                    return GetDataTemplate(typeof(IXLATRA.Portfolio.RiskPnLView_));
                }
                else if (item is IRiskViewModel || item is IRiskViewerViewModel)
                {
                    return GetDataTemplate(typeof(IXLATRA.Portfolio.RiskView_));
                }
                else if (item is IPortfolioViewModelDual)
                {
                    return GetDataTemplate(typeof(IXLATRA.Portfolio.PtfViewNonLinear));
                }
                else if (item is IPaymentViewModel)
                {
                    return GetDataTemplate(typeof(IXLATRA.Portfolio.PaymentsView));
                }
                else
                {
                    return GetDataTemplate(typeof(IXLATRA.Portfolio.PtfView));
                }
            }
            else if (item is PortfolioContentViewModel)
            {
                return GetDataTemplate(typeof(IXLATRA.Portfolio.PortfolioContent));
            }
            else if (item is PortfolioDashboardViewModel)
            {
                return GetDataTemplate(typeof(PortfolioDashboardView));
            }
            else if (item is PortfolioViewModelCreation)
            {
                return GetDataTemplate(typeof(IXLATRA.Portfolio.PortfolioCreationView));
            }
            else if (item is BulkExerciseViewModel)
            {
                return GetDataTemplate(typeof(IXLATRA.Portfolio.BulkExerciseView));
            }
            else if (item is AdminViewModelXml)
            {
                return GetDataTemplate(typeof(AdminViewXml));
            }
            else if (item is AdminViewModelWithString)
            {
                return GetDataTemplate(typeof(AdminViewWithString));
            }
            else if (item is ReadFlatFileViewModel)
            {
                return GetDataTemplate(typeof(ReadFlatFileView));
            }
            else if (item is IAdminViewModel)
            {
                // Reached only by IAdminViewModel items that are not AdminViewModelXml,
                // AdminViewModelWithString, ReadFlatFileViewModel or any earlier type, since those
                // tests come first.
                return GetDataTemplate(typeof(Tools.CollectionViewContainer));
            }
            // MarketDataViewModel -> MarketDataView
            else if (item is MarketDataViewModelBase)
            {
                return GetDataTemplate(typeof(MarketDataView));
            }
            // FixingTableViewModel -> FixingTableView
            else if (item is FixingTableViewModel)
            {
                return GetDataTemplate(typeof(FixingTableView));
            }
            else
            {
                // Catch-all for unmatched items and for null, since a null item fails every is
                // test.
                return GetDataTemplate(typeof(Tools.CollectionViewContainer));
            }
        }

        /// <summary>
        /// Wraps a view type in a new DataTemplate whose visual tree is that single element; WPF
        /// creates a fresh instance of the type each time the template is applied.
        /// </summary>
        private static DataTemplate GetDataTemplate(Type type)
        {
            // The factory creates the element itself, so the type needs a constructor it can call
            // without arguments; views whose only constructor takes a view model cannot be used
            // here.
            var factory = new FrameworkElementFactory(type);
            var dataTemplate = new DataTemplate();
            // No bindings or resources are set, so the created view relies on the DataContext that
            // WPF passes down from the templated content.
            dataTemplate.VisualTree = factory;
            return dataTemplate;
        }
    }
}
