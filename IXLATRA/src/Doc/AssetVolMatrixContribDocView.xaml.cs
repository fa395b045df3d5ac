namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for AssetVolMatrixContribDocView.xaml
    /// </summary>
    public partial class AssetVolMatrixContribDocView 
    {
        public AssetVolMatrixContribDocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }



    }


}
