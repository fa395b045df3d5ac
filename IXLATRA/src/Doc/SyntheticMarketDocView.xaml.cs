namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for SyntheticMarketDocView.xaml
    /// </summary>
    public partial class SyntheticMarketDocView 
    {
        public SyntheticMarketDocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }



    }


}
