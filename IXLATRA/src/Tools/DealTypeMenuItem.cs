using MELVIFEN;
using MELVIFEN.ViewModels;
using System;
using System.Windows;

namespace IXLATRA.Tools
{
    public class DealTypeMenuItem : MenuItemWithCodeRecording
    {
        /// <summary>
        /// Defaults to None. The callback runs only when DealType changes, so an item left at None
        /// gets no header or command parameter.
        /// </summary>
        public static readonly DependencyProperty DealTypeProperty =
            DependencyProperty.Register("DealType", typeof(MELVIFEN.eDealType), typeof(DealTypeMenuItem),
            new FrameworkPropertyMetadata(eDealType.None, OnItemsSourceChanged));

        public MELVIFEN.eDealType DealType
        {
            get { return (MELVIFEN.eDealType)GetValue(DealTypeProperty); }
            set { SetValue(DealTypeProperty, value); }
        }

        public DealTypeMenuItem()
        {
            DataContextChanged += DealTypeMenuItem_DataContextChanged;
        }

        private void DealTypeMenuItem_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                var target = ((DealTypeMenuItem)sender);
                // DataContext must be a MainViewModel. Otherwise the cast throws, the error is
                // traced, and visibility is left unchanged.
                target.Command = ((MainViewModel)target.DataContext).AddChildCommand;
                // Hides the item when the user is not authorized for the deal type; with no user
                // view model every type shows. This check runs only on data-context change, so
                // DealType must be set before then.
                if (UserViewModel.Instance != null && !UserViewModel.Instance.IsDealTypeAuthorized(target.DealType))
                {
                    target.Visibility = Visibility.Collapsed;
                }
            }
            catch(Exception ex)
            {
                MELVIFEN.MELVIFENTrace.Write(ex);
            }
        }

        private static void OnItemsSourceChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                var target = (DealTypeMenuItem)obj;
                // The header is the translated enum name, and the deal type also becomes the
                // command parameter.
                target.Header = (target.DealType).ToString().Translate();
                target.CommandParameter = target.DealType;
                var a = target.DealType.DescriptionAttr();
                // The tooltip is set only when the deal type has a description.
                if (a != null) target.ToolTip = a.Translate();
            }
            catch (Exception ex)
            {
                MELVIFEN.MELVIFENTrace.Write(ex);
            }
        }
    }
}
