namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for ExposuresDocView.xaml
    /// </summary>
    public partial class ExposuresDocView 
    {
        public ExposuresDocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }



    }


}
