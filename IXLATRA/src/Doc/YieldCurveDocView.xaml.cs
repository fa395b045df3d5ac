namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for YieldCurveDocView.xaml
    /// </summary>
    public partial class YieldCurveDocView 
    {
        public YieldCurveDocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }



    }


}
