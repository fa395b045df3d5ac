namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for CreditCurveDocView.xaml
    /// </summary>
    public partial class CreditCurveDocView 
    {
        public CreditCurveDocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }



    }


}
