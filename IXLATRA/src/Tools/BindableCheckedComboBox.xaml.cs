using System;
using System.Windows;
using System.Windows.Controls;

using MELVIFEN.ViewModels;

using DevExpress.Xpf.Editors;

namespace IXLATRA.Tools
{
    /// <summary>
    /// Interaction logic for BindableCheckedComboBox.xaml
    /// </summary>
    public partial class BindableCheckedComboBox : BindableViewBase
    {
        public BindableCheckedComboBox ( )
                                            : base ( )
        {
            this.InitializeComponent ( );
            Init ( );
        }

        public static readonly DependencyProperty ShowBorderProperty =
            DependencyProperty.Register("ShowBorder", typeof(bool), typeof(BindableCheckedComboBox),
            new PropertyMetadata(true));
        public bool ShowBorder
        {
            get { return (bool)GetValue(ShowBorderProperty); }
            set { SetValue(ShowBorderProperty, value); }
        }

        public static readonly DependencyProperty EnumTypeProperty =
            DependencyProperty.Register("EnumType", typeof(Type), typeof(BindableCheckedComboBox),
            new PropertyMetadata(null));
        public Type EnumType
        {
            get { return (Type)GetValue(EnumTypeProperty); }
            set { SetValue(EnumTypeProperty, value); }
        }

        /// <summary>
        /// Only a cancelled close calls ResetDefaults on the source; other close modes keep what
        /// was checked. Every exception is swallowed, including the null reference when Source is
        /// not an IBindableObject.
        /// </summary>
        private void PART_Editor_PopupClosed ( object sender, ClosePopupEventArgs e )
        {
            try {
                if (e.CloseMode == PopupCloseMode.Cancel) {
                    (Source as IBindableObject).ResetDefaults ( );
                }
            }
            catch { }
        }
    }

    /// <summary>
    /// A combo box whose popup stays open during multi-selection. The empty ClosePopupOnClick stops
    /// a click on an item from closing it, and StaysOpen stops an outside click from closing it.
    /// </summary>
    public class ComboBoxEditEx : ComboBoxEdit
    {
        protected override void ClosePopupOnClick ( )
        {
        }

        protected override void OnPopupOpened ( )
        {
            base.OnPopupOpened ( );
            // Popup is checked for null before StaysOpen is set on it.
            if (Popup != null) {
                Popup.StaysOpen = true;
            }
        }
    }
}
