namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for FxVolatilityDocView.xaml
    /// </summary>
    public partial class FxVolatilityDocView 
    {
        public FxVolatilityDocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }




    }


}
