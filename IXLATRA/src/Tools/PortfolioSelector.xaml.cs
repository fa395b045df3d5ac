/*
 * Dialog window that shows a portfolio tree and reports which portfolios the user picked. Four
 * dependency properties hold the chosen counterparty, the counterparties to choose from and two
 * display flags. PartyToPortfoliosConverter turns a counterparty into its portfolio hierarchy. OK,
 * a double-click in the tree and closing the window with no result all set DialogResult to true,
 * while Cancel sets it to false. After that the caller reads the selection through
 * GetPortfoliosFromCheckedNodes.
 */
namespace IXLATRA.Tools
{
    using MELVIFEN;
    using MELVIFEN.Data;
    using IXLATRA.Converters;
    using DevExpress.Xpf.Core;
    using DevExpress.Xpf.Grid;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public partial class PortfolioSelector : Window
    {
        public MELVIFENCounterparty Counterparty
        {
            get => (MELVIFENCounterparty)this.GetValue(CounterpartyProperty);
            set => this.SetValue(CounterpartyProperty, value);
        }

        public IEnumerable<MELVIFENCounterparty> Counterparties
        {
            get => (IEnumerable<MELVIFENCounterparty>)this.GetValue(CounterpartiesProperty);
            set => this.SetValue(CounterpartiesProperty, value);
        }

        public bool ShowCounterpartySelector
        {
            get => (bool)this.GetValue(ShowCounterpartySelectorProperty);
            set => this.SetValue(ShowCounterpartySelectorProperty, value);
        }

        public bool ShowCheckBoxes
        {
            get => (bool)this.GetValue(ShowCheckBoxesProperty);
            set => this.SetValue(ShowCheckBoxesProperty, value);
        }

        public PortfolioSelector()
        {
            InitializeComponent();
            Program.InitializeWindow(this);
        }

        /// <summary>
        /// Walks the tree lazily and yields leaf portfolios only; a parent's own portfolio is never
        /// yielded. A node and its whole subtree are skipped only when IsChecked is exactly false,
        /// so a null (indeterminate) or true state counts as included. With no argument it starts
        /// from the view's root nodes. Example: a root with IsChecked null over leaf A (true) and
        /// leaf B (false) yields only A, and the same root set to false yields nothing.
        /// </summary>
        public IEnumerable<MELVIFENPortfolio> GetPortfoliosFromCheckedNodes(IEnumerable<TreeListNode> nodes = null)
        {
            if (nodes == null)
            {
                nodes = this.tv.View.Nodes;
            }

            foreach (TreeListNode node in nodes)
            {
                // Each node's content must be a MELVIFENPortfolio, or this cast throws while the
                // caller is enumerating.
                MELVIFENPortfolio portfolio = (MELVIFENPortfolio)node.Content;

                if (portfolio.Children.Count > 0)
                {
                    if (node.IsChecked != null && node.IsChecked == false)
                    {
                        continue;
                    }

                    foreach (MELVIFENPortfolio dataunderlyingId in GetPortfoliosFromCheckedNodes(node.Nodes))
                    {
                        yield return dataunderlyingId;
                    }
                }
                else
                {
                    if (node.IsChecked != null && node.IsChecked == false)
                    {
                        continue;
                    }
                    yield return portfolio;
                }
            }
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void TreeListView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            DialogResult = true;
        }

        /// <summary>
        /// Closing the window with no result set, for example from the title bar, counts as OK
        /// rather than cancel.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            if (DialogResult == null)
            {
                DialogResult = true;
            }
        }

        /// <summary>
        /// The registrations default to null, null, false and false, so both flags start off until
        /// a caller or binding sets them.
        /// </summary>
        public static readonly DependencyProperty CounterpartyProperty = DependencyProperty.Register(nameof(Counterparty), typeof(MELVIFENCounterparty), typeof(PortfolioSelector), new PropertyMetadata(null));

        public static readonly DependencyProperty CounterpartiesProperty = DependencyProperty.Register(nameof(Counterparties), typeof(IEnumerable<MELVIFENCounterparty>), typeof(PortfolioSelector), new PropertyMetadata(null));

        public static readonly DependencyProperty ShowCounterpartySelectorProperty = DependencyProperty.Register(nameof(ShowCounterpartySelector), typeof(bool), typeof(PortfolioSelector), new PropertyMetadata(false));

        public static readonly DependencyProperty ShowCheckBoxesProperty = DependencyProperty.Register(nameof(ShowCheckBoxes), typeof(bool), typeof(PortfolioSelector), new PropertyMetadata(false));
    }

    class PartyToPortfoliosConverter : OneWayValueConverter<MELVIFENCounterparty>
    {
        /// <summary>
        /// Maps a counterparty to the portfolio hierarchy that StaticData returns for its ID.
        /// </summary>
        protected override object Convert(MELVIFENCounterparty value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return StaticData.GetPortfolioHierarchy(value.ID);
        }
    }
}
