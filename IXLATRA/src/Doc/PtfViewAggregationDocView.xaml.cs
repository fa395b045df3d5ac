namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for PtfViewAggregationDocView.xaml
    /// </summary>
    public partial class PtfViewAggregationDocView 
    {
        public PtfViewAggregationDocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }
    }


}
