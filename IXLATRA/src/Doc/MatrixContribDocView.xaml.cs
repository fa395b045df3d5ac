namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for MatrixContribDocView.xaml
    /// </summary>
    public partial class MatrixContribDocView 
    {
        public MatrixContribDocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }



    }


}
