using System;

using System.Windows;
using System.Windows.Controls;

using MELVIFEN;
using MELVIFEN.ViewModels;
using DevExpress.Xpf.Editors;

namespace IXLATRA.Tools
{
    /// <summary>
    /// Interaction logic for BindableComboBoxEditable.xaml
    /// </summary>
    public partial class BindableComboBoxEditable : BindableViewBase
    {
        public BindableComboBoxEditable ( )
        {
            InitializeComponent ( );
            Init ( );
        }

        public static readonly DependencyProperty ShowBorderProperty =
            DependencyProperty.Register("ShowBorder", typeof(bool), typeof(BindableComboBoxEditable),
            new PropertyMetadata(true));
        public bool ShowBorder {
            get { return (bool)GetValue(ShowBorderProperty); }
            set { SetValue(ShowBorderProperty, value); }
        }

        private void PART_Editor_Loaded(object sender, RoutedEventArgs e)
        {
        }        

        /// <summary>
        /// On leaving the control, if the source still holds its default value, the editor text is
        /// overwritten with that value's string, or null when the value is null. This discards any
        /// text that was typed.
        /// </summary>
        private void uc_LostFocus(object sender, RoutedEventArgs e)
        {
            try {
                IBindableObject IBO = Source as IBindableObject;
                if (IBO.IsDefault) {
                    PART_Editor.Text = IBO.GetValue()?.ToString();
                }
            }
            catch (Exception ex) {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// Eligible items load lazily, only when the popup opens and only if not loaded yet. A
        /// source that is not a BindableUnderlying is left alone.
        /// </summary>
        private void PART_Editor_PopupOpening(object sender, OpenPopupEventArgs e)
        {
            try {
                if (Source is BindableUnderlying BU) {
                    if (BU.EligibleItems == null) {
                        BU.RefreshEligibleItems();
                    }
                }
            }
            catch ( Exception ex ) {
                MELVIFENTrace.Write ( ex );
            }
        }
    }
}
