using System;
using System.Windows;
using System.Windows.Controls;
using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;
using DevExpress.Xpf.Grid;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for CompressionParamOverridesView.
    /// </summary>
    public partial class CompressionParamOverridesView : Window
    {
        /// <summary> Component constructor.
        /// </summary>
        public CompressionParamOverridesView()
        {
            InitializeComponent();
            Program.InitializeWindow(this);
        }
        private void Grid_AutoGeneratingColumn(object sender, MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                // The comparison is ordinal and case-sensitive, so only a field named exactly
                // "Party" keeps its column. If an exception is thrown before Cancel is set, the
                // column stays and the exception is only traced.
                if (e.Column.FieldName != "Party")
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
        private void bEdit(object sender, RoutedEventArgs e)
        {

        }
    }
}
