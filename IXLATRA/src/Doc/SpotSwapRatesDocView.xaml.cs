namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for SpotSwapRatesDocView.xaml
    /// </summary>
    public partial class SpotSwapRatesDocView 
    {
        public SpotSwapRatesDocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }
    }
}
