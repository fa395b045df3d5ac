/*
 * Shows matrix contributions in a data grid and lets the user open instruments from rows. As each
 * column is generated, the property's type picks a cell template and tooltip from this control's
 * resources, and other types get a shared formatted column. Context menu handlers read the clicked
 * row's item, ask it to create an instrument, and pass the result to the main window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using MELVIFEN;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;

namespace IXLATRA
{
    public partial class MatrixContribView : MELVIFENUserControl
    {
        public MatrixContribView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Matching uses the exact runtime type, so a subclass of these item types gets the default
        /// column. If anything throws, the error is logged and the grid keeps the column it
        /// proposed.
        /// </summary>
        void DataGrid_AutoGeneratingColumn(object sender, System.Windows.Controls.DataGridAutoGeneratingColumnEventArgs e)
        {
            try
            {
                if (e.PropertyType == typeof(MELVIFEN.ViewModels.SwaptionItem))
                {
                    SetColumn(e, "dtSwaption", "tooltipSwaption");
                }
                else if (e.PropertyType == typeof(MELVIFEN.ViewModels.CorrelItem))
                {
                    SetColumn(e, "dtCorrel", "tooltipCorrel");
                }
                else if (e.PropertyType == typeof(MELVIFEN.ViewModels.CapletItem))
                {
                    // Caplet and grid items share the tooltipStd tooltip but use different cell
                    // templates.
                    SetColumn(e, "dtCaplet", "tooltipStd");
                }
                else if (e.PropertyType == typeof(MELVIFEN.ViewModels.GridItem))
                {
                    SetColumn(e, "dtGrid", "tooltipStd");
                }
                else
                {
                    e.Column = Program.GetDataGridTemplateColumn(e.PropertyName, e.PropertyType, true, false, true, eFormat.p2);
                }
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// Each cell is a ContentControl bound to the property by name, so the chosen data template
        /// renders the item. FindResource throws on a missing key, which the caller logs, and the
        /// header is the property name.
        /// </summary>
        void SetColumn(System.Windows.Controls.DataGridAutoGeneratingColumnEventArgs e, string contentTemplateKey, string tooltipKey)
        {
            var columnTextBlock = new FrameworkElementFactory(typeof(ContentControl));
            Binding myBinding = new Binding(e.PropertyName);
            columnTextBlock.SetBinding(ContentControl.ContentProperty, myBinding);
            columnTextBlock.SetValue(ContentControl.ContentTemplateProperty, FindResource(contentTemplateKey) as DataTemplate);
            columnTextBlock.SetValue(FrameworkElement.ToolTipProperty, FindResource(tooltipKey));

            e.Column = new DataGridTemplateColumn
            {
                Header = e.PropertyName,
                CellTemplate = new DataTemplate() { VisualTree = columnTextBlock }
            };
        }

        /// <summary>
        /// Expects a MenuItem whose DataContext is a SwaptionItem; a wrong sender or row type fails
        /// the cast, and that failure is only logged.
        /// </summary>
        private void CreateSwaption(object sender, System.EventArgs e)
        {
            try
            {
                MELVIFEN.ViewModels.SwaptionItem si = (MELVIFEN.ViewModels.SwaptionItem)((MenuItem)sender).DataContext;

                AddToMainWindow(si.CreateInstrument());
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// A null view model is ignored. Otherwise it goes through the main view model's add
        /// command, and a minimized main window is restored before it gets focus.
        /// </summary>
        private static void AddToMainWindow(MELVIFEN.ViewModels.DealViewModel dvm)
        {
            if(dvm is not null)
            {
                MainViewModel.Instance.AddChildCommand.Execute(dvm);
                
                if (Application.Current.MainWindow.WindowState == WindowState.Minimized)
                    Application.Current.MainWindow.WindowState = WindowState.Normal;
                Application.Current.MainWindow.Focus();
            }
        }

        /// <summary>
        /// Same flow as CreateSwaption, but the row item must be a CorrelItem.
        /// </summary>
        private void CreateSingleLook(object sender, System.EventArgs e)
        {
            try
            {
                MELVIFEN.ViewModels.CorrelItem si = (MELVIFEN.ViewModels.CorrelItem)((MenuItem)sender).DataContext;

                AddToMainWindow(si.CreateInstrument());
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
