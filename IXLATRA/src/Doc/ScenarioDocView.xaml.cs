namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for ScenarioDocView.xaml
    /// </summary>
    public partial class ScenarioDocView 
    {
        public ScenarioDocView()
        {
            // Builds the elements from the XAML; named fields are null until this runs.
            InitializeComponent();
        }



    }


}
