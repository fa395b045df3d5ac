using MELVIFEN.ViewModels;
using System;
using System.Linq;
using System.Windows.Controls;

namespace IXLATRA.Tools
{
    public class DockableViewModelToSiblings:Converters.OneWayValueConverter<PortfolioViewModelBaseContainer>
    {
        /// <summary>
        /// Lists portfolio views under the same parent whose UnderlyingType is t or derives from
        /// it.
        /// </summary>
        protected override object Convert(PortfolioViewModelBaseContainer dvm, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var t = dvm.ViewModel.UnderlyingType;
            // The parameter must be a Control bound to the aggregation view model; viewers it
            // already composes are left out.
            var aggvm = (PtfViewAggregationViewModel)((Control)parameter).DataContext;
            return ((ContainerViewModel<DockableViewModel>)dvm.ViewModel.Parent_).Children
                .OfType<PortfolioViewModelBase>()
                .Where(c=>t.IsAssignableFrom(c.UnderlyingType))
                .Where(c => !(c is IViewerViewModel a) || !ReferenceEquals(a.Composer, aggvm))
                .ToArray();
        }
    }
}
