/*
 * Code-behind for a user control whose DevExpress combo box reads its item list again each time
 * its popup opens. Any failure in that refresh goes to MELVIFENTrace instead of leaving the event
 * handler.
 */
namespace IXLATRA.Tools
{
    using MELVIFEN;
    using MELVIFEN.ViewModels;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using MELVIFEN.Data;


    public partial class SourceContainerView : UserControl
    {
        public SourceContainerView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// UpdateTarget copies the current source value into ItemsSource, so items added since the
        /// binding last updated show up in the list that is opening.
        /// </summary>
        private void ComboBoxEdit_PopupOpened(object sender, RoutedEventArgs e)
        {
            try
            {
                DevExpress.Xpf.Editors.ComboBoxEdit comboBoxEdit = (DevExpress.Xpf.Editors.ComboBoxEdit)sender;
                BindingExpression bindingExpression = comboBoxEdit.GetBindingExpression(DevExpress.Xpf.Editors.LookUpEditBase.ItemsSourceProperty);
                bindingExpression.UpdateTarget();
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
