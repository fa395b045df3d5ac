using System.Windows.Controls;

namespace IXLATRA.Deal
{
    /// <summary>
    /// Interaction logic for ExerciseView.xaml
    /// </summary>
    public partial class ExerciseView : UserControl
    {
        public ExerciseView()
        {
            InitializeComponent();
        }
    }
}
