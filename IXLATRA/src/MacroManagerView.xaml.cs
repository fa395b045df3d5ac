using System;
using System.IO;
using System.Windows;
using MELVIFEN;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for MacroManagerView.xaml
    /// </summary>
    public partial class MacroManagerView : Window
    {
        public MacroManagerView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Removes the selected macro from its window, whose Macros menu is built again.
        /// </summary>
        private void Remove_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (DataContext is ContainerViewModel container && macros.SelectedItem is JobViewModel macro)
                {
                    container.RemoveChild(macro);
                    macros.Items.Refresh();
                    MenuResources.CreateMacrosMenu(container);
                }
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// Saves the code of the selected macro to the C# file chosen.
        /// </summary>
        private void Save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (macros.SelectedItem is MacroViewModel macro && Env.GUI.SaveFileDialog(macro.Name, eFileExtension.CS) is { } file)
                    File.WriteAllText(file, macro.Code);
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
