namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for RiskDocView.xaml
    /// </summary>
    public partial class RiskDocView 
    {
        public RiskDocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }



    }


}
