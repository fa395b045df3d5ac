namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for MarketSetsDocView.xaml
    /// </summary>
    public partial class MarketSetsDocView 
    {
        public MarketSetsDocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }



    }


}
