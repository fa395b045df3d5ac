namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for SwaptionMidCurvesDocView.xaml
    /// </summary>
    public partial class SwaptionMidCurvesDocView 
    {
        public SwaptionMidCurvesDocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }
    }
}
