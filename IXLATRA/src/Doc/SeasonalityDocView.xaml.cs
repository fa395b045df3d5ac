namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for SeasonalityDocView.xaml
    /// </summary>
    public partial class SeasonalityDocView 
    {
        public SeasonalityDocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }



    }


}
