namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for HistoricalVaRDocView.xaml
    /// </summary>
    public partial class HistoricalVaRDocView 
    {
        public HistoricalVaRDocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }



    }


}
