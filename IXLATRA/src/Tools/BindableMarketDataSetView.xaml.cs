using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using MELVIFEN;
using MELVIFEN.ViewModels;
using DevExpress.Xpf.Grid;
using MELVIFEN.Data;
using DevExpress.Xpf.Editors;

namespace IXLATRA.Tools
{
    /// <summary>
    /// Interaction logic for BindableMarketDataSetView.xaml
    /// </summary>
    public partial class BindableMarketDataSetView : BindableViewBase
    {
        public BindableMarketDataSetView ( )
                                        : base ( )
        {
            this.InitializeComponent ( );
            Init ( );
        }

        /// <summary>
        /// The selector shares the editor's data context. The value changes only on an OK result
        /// with a MELVIFENMarketDataSet selected in tv, so Cancel or another item type keeps the
        /// current set.
        /// </summary>
        private void SelectSet(object sender, RoutedEventArgs e)
        {
            try {
                var MDSS = new MarketDataSetSelector();
                MDSS.DataContext = ((FrameworkElement)PART_Editor).DataContext;
                var R = MDSS.ShowDialog();
                if (R.HasValue && R.Value) {
                    MELVIFENMarketDataSet MDS = MDSS.tv.SelectedItem as MELVIFENMarketDataSet;
                    // The data context must be a BindableObject<MELVIFENMarketDataSet>, or the
                    // cast throws and is only traced.
                    if (MDS != null) {
                        ((BindableObject<MELVIFENMarketDataSet>)((FrameworkElement)PART_Editor).DataContext).Value = MDS;
                    }
                }
            }
            catch (Exception ex) {
                MELVIFENTrace.Write(ex);
            }
        }


        /// <summary>
        /// Inside a grid, focus the set text and select all of it, so typing replaces it.
        /// </summary>
        private void PART_Editor_Loaded(object sender, RoutedEventArgs e)
        {
            if (IsInGrid) {
                ((TextEdit)sender).Focus();
                ((TextEdit)sender).SelectAll();
            }
        }

    }

    /// <summary>
    /// Shows a set by its DisplayedKey and turns typed "superset|set" text back into a set. Non-set
    /// values, non-string text and failures give null.
    /// </summary>
    class SetToStringConverter : System.Windows.Data.IValueConverter
    {
        public object Convert ( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            try {
                MELVIFENMarketDataSet MDS = value as MELVIFENMarketDataSet;
                if (MDS != null) {
                    return MDS.DisplayedKey;
                }
                else {
                    return null;
                }
            }
            catch {
                return null;
            }
        }

        public object ConvertBack ( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            try {
                string S = value as string;
                if (S != null) {
                    // Spaces become underscores before the split on '|'. So "A|B C" looks up set
                    // B_C in super set A, and text with no '|' is looked up in the data service's
                    // default super set. Parts after a second '|' are ignored.
                    var SS = S.Replace(' ', '_').Split('|');
                    if (SS.Length == 1) {
                        return StaticData.GetSet(Env.DataService.DefaultSuperSet, SS[0]);
                    }
                    return StaticData.GetSet(SS[0], SS[1]);
                }
                else {
                    return null;
                }
            }
            catch {
                return null;
            }
        }
    }

}
