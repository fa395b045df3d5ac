/*
 * User control for trading-venue properties that reports its property to CodeRecording whenever
 * the mouse is pressed on it.
 */
namespace IXLATRA.Tools
{
    using MELVIFEN;
    using MELVIFEN.ViewModels;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;


    public partial class TradingVenueSelector : UserControl
    {
        public TradingVenueSelector()
        {
            InitializeComponent();
        }

        private void This_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The DataContext must be a PropertyViewModel. Any failure is traced and not
                // thrown.
                CodeRecording.Instance.AddProperty((PropertyViewModel)DataContext);
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
