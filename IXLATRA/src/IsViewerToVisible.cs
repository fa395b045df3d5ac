/*
 * One-way converter that makes an element visible only when the bound value is an IViewerViewModel
 * and collapses it for anything else, null included; converting back always throws.
 */
using System;
using System.Windows;
using System.Windows.Data;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    public class IsViewerToVisible : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value is IViewerViewModel ? Visibility.Visible : Visibility.Collapsed;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new InvalidOperationException();
        }
    }
}
