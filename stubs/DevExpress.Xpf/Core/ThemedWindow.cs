// Stand-in for DevExpress WPF: the themed window, a plain WPF Window.
using System.Windows;

namespace DevExpress.Xpf.Core;

public class ThemedWindow : Window
{
}
