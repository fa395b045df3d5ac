/*
 * Code-behind for a market definition view whose hyperlinks open related pages. Each link's Tag
 * holds a view-model type, which the handler maps to a child added to the shared
 * DocViewModel.Instance.
 */
using System;
using System.Windows.Documents;
using MELVIFEN;
using MELVIFEN.ViewModels;

namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for MarketDefinitionDocView.xaml
    /// </summary>
    public partial class MarketDefinitionDocView 
    {
        public MarketDefinitionDocView()
        {
            InitializeComponent();
        }

        private void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            try
            {
                Hyperlink link = (Hyperlink)sender;
                // The explicit cast throws if the DataContext is of another type, and the catch
                // below only traces that.
                MarketDefinitionViewModelAsStructured vm = (MarketDefinitionViewModelAsStructured)DataContext;
                Type t = link.Tag as Type;
                // A missing Tag, a Tag that is not a Type, or an unlisted type adds no child, but
                // the event is still marked handled.
                if (t != null)
                {
                    if (t == typeof(ScenarioViewModel))
                    {
                        DocViewModel.Instance.AddChild(vm.MarketDefinition.Scenario);
                    }
                    else if (t == typeof(SyntheticMarketViewModel))
                    {
                        DocViewModel.Instance.AddChild(vm.MarketDefinition.SyntheticMarket);
                    }
                    else if (t == typeof(MarketSetsDocViewModel))
                    {
                        // This branch builds a new view model, while the two branches above take
                        // theirs from the market definition.
                        DocViewModel.Instance.AddChild(new MarketSetsDocViewModel());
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
