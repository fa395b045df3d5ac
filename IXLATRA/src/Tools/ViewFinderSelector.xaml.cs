/*
 * Lookup control whose data context is a view finder. Before the lookup is used, it asks the view
 * model to refresh its eligible items. A submitted query replaces the suggestion list with the
 * items that match the text. Mouse presses also register the bound property with the CodeRecording
 * singleton.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Grid.Hierarchy;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Editors;
using DevExpress.PivotGrid;
using DevExpress.Data.Filtering;

using MELVIFEN;
using MELVIFEN.ViewModels;

namespace IXLATRA.Tools
{
    public partial class ViewFinderSelector : System.Windows.Controls.UserControl
    {
        #region Construction
        public ViewFinderSelector()
        {
            InitializeComponent();
        }
        #endregion Construction

        #region Event handlers
        /// <summary>
        /// Preview events tunnel, so the list is refreshed before the lookup reacts to the click;
        /// the same context is also cast to PropertyViewModel.
        /// </summary>
        private void LookUpEdit_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ((BindableViewFinder)this.DataContext).SetEligibleItems();
                CodeRecording.Instance.AddProperty((PropertyViewModel)this.DataContext);
            }
            catch (Exception exc)
            {
                MELVIFENTrace.Write(exc);
            }
        }

        private void LookUp_OnQuerySubmitted(object sender, AutoSuggestEditQuerySubmittedEventArgs e)
        {
            var vm = (BindableViewFinder)this.DataContext ;
            vm.SetEligibleItems();
            // Empty text clears the suggestions instead of listing every eligible item.
            this.lookup.ItemsSource = string.IsNullOrEmpty(e.Text) ? null : vm.GetContextualEligibleItems(e.Text);
        }

        private void lookup_PopupClosed(object sender, ClosePopupEventArgs e)
        {

        }
        #endregion Event handlers
    }



}
