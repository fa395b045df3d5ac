namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for ForwardVolatilityDocView.xaml
    /// </summary>
    public partial class ForwardVolatilityDocView 
    {
        public ForwardVolatilityDocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }




    }


}
