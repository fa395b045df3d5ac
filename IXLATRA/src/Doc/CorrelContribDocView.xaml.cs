namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for CorrelContribDocView.xaml
    /// </summary>
    public partial class CorrelContribDocView 
    {
        public CorrelContribDocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }



    }


}
