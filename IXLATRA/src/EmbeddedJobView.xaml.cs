using IXLATRA.Tools;
namespace IXLATRA;

public partial class EmbeddedJobView : MELVIFENUserControl
{
    /// <summary>
    /// All content, a grid with one table view, comes from the XAML.
    /// </summary>
    public EmbeddedJobView()
    {
        InitializeComponent();
    }

}
