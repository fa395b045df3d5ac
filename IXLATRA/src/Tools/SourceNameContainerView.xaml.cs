/*
 * User control code-behind that keeps its combo box choices current: each time the popup opens,
 * the ItemsSource binding is pulled again from its source.
 */
namespace IXLATRA.Tools
{
    using MELVIFEN;
    using MELVIFEN.ViewModels;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;


    public partial class SourceNameContainerView : UserControl
    {
        public SourceNameContainerView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The sender must be a ComboBoxEdit with an ItemsSource binding. A different sender, or no
        /// binding, throws here and is only traced, and the list stays as it was.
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
