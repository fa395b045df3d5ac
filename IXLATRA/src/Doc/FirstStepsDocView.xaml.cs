/*
 * Code-behind for a getting-started page whose clickable text blocks each carry a view-model Type
 * in their Tag. A mouse-down maps that Type to a view model and adds it as a child of the shared
 * DocViewModel, so the page works as a menu that opens other views.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MELVIFEN.ViewModels;
using MELVIFEN;

namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for FirstStepsDocView.xaml
    /// </summary>
    public partial class FirstStepsDocView : UserControl
    {
        public FirstStepsDocView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A Tag that is null, not a Type, or an unlisted Type adds nothing but still marks the
        /// event handled; any exception, including a failed cast when sender is not a TextBlock, is
        /// traced and leaves the event unhandled.
        /// </summary>
        private void TextBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Type type = ((TextBlock)sender).Tag as Type;
                if (type != null)
                {
                    
                    if (type == typeof(MarketDefinitionViewModel))
                    {
                        // This branch and the MarketStatus branch reuse the market definition held
                        // by MainViewModel instead of building a standalone view model.
                        DocViewModel.Instance.AddChild(new MarketDefinitionViewModelAsStructured(MainViewModel.Instance.MarketDef));
                    }
                    else if (type == typeof(CommonBehaviorsDocViewModel))
                    {
                        DocViewModel.Instance.AddChild(new CommonBehaviorsDocViewModel());
                    }
                    else if (type == typeof(MarketStatusViewModel))
                    {
                        // The existing MarketStatus object is passed, so repeated clicks hand the
                        // same instance to AddChild each time.
                        DocViewModel.Instance.AddChild( MainViewModel.Instance.MarketDef.MarketStatus);
                    }
                    else if (type == typeof(ContributionViewModel))
                    {
                        // Each of these branches builds a new view model on every click, with a
                        // fixed caption.
                        DocViewModel.Instance.AddChild(new ContributionViewModel(MainViewModel.Instance) { Caption = "Contribution" });
                    }
                    else if (type == typeof(PortfolioViewModel))
                    {
                        DocViewModel.Instance.AddChild(new PortfolioViewModel(MainViewModel.Instance) { Caption = "PortfolioView" });
                    }
                    else if (type == typeof
                        (MarketDataAnalysisViewModel))

                    {
                        DocViewModel.Instance.AddChild(new MarketDataAnalysisViewModel(MainViewModel.Instance) { Caption = "Market_Data_Analysis" });
                    }
                    else if (type == typeof(MarketViewModel))

                    {
                        DocViewModel.Instance.AddChild(new MarketViewModel(MainViewModel.Instance) { Caption = "Market_Data_Viewer" });
                    }
                }

                e.Handled = true;
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
