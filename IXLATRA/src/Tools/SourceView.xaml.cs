/*
 * Code-behind for the view that TemplateSelector picks for SourceViewModel items. Its combo box
 * refreshes its choices from the binding source each time the popup opens.
 */
namespace IXLATRA.Tools
{
    using MELVIFEN;
    using MELVIFEN.ViewModels;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;


    public partial class SourceView : UserControl
    {
        public SourceView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Errors during the refresh are traced and caught, so this handler never makes opening the
        /// popup fail.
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
