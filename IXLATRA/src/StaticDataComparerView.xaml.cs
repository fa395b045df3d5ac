/*
 * User control whose code-behind only loads its XAML content in the constructor and defines no
 * fields, handlers or other members.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using MELVIFEN;
using IXLATRA.Tools;
using Microsoft.WindowsAPICodePack.Dialogs;
using Env = MELVIFEN.Env;

namespace IXLATRA
{
    /// <summary>Interaction logic for StaticDataComparerView.xaml</summary>
    public partial class StaticDataComparerView : MELVIFENUserControl
    {
        public StaticDataComparerView()
        {
            this.InitializeComponent();
        }
    }
}
