namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for FRTBIMADocView.xaml
    /// </summary>
    public partial class FRTBIMADocView 
    {
        public FRTBIMADocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }



    }


}
