namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for PnLDocView.xaml
    /// </summary>
    public partial class PnLDocView 
    {
        public PnLDocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }



    }


}
