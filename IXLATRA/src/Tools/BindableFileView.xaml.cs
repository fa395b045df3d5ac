using System;
using System.Linq;
using System.Text;

using System.Windows;
using System.Windows.Controls;

using MELVIFEN;
using MELVIFEN.ViewModels;
using System.IO;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace IXLATRA.Tools
{
    /// <summary>
    /// Interaction logic for BindableFileView.xaml
    /// </summary>
    public partial class BindableFileView : BindableViewBase
    {
        public BindableFileView ( )
                                                : base ( )
        {
            this.InitializeComponent ( );
            Init ( );
        }

        /// <summary>
        /// Source picks the dialog. A BindableFolder gets a folder picker; anything else must be a
        /// BindablePath, or the cast throws and is only traced.
        /// </summary>
        private void bOpenFile ( object sender, RoutedEventArgs e )
        {
            try {
                if (Source is BindableFolder BF) {
                    // The start folder is the parent of the expanded current value, e.g.
                    // C:\data\in opens in C:\data.
                    var file = new CommonOpenFileDialog {
                        IsFolderPicker = true,
                        Multiselect = false,
                        InitialDirectory = Path.GetDirectoryName(Environment.ExpandEnvironmentVariables(BF.Value)),
                        EnsureReadOnly = true,
                        EnsurePathExists = true,
                    };
                    if (file.ShowDialog() == CommonFileDialogResult.Ok) {
                        BF.Value = file.FileName;
                    }
                }
                else {
                    BindablePath BP = (BindablePath)Source;
                    var file = new CommonOpenFileDialog {
                        IsFolderPicker = false,
                        Multiselect = BP.MultiSelect,
                        InitialDirectory = Path.GetDirectoryName(Environment.ExpandEnvironmentVariables(BP.Value)),
                        EnsureReadOnly = true,
                        EnsurePathExists = true,
                    };
                    
                    // ALL and dev_INTERNAL are always appended after the requested extensions, so
                    // every filter list offers them.
                    var AllRequestedExtensions = BP.Extensions.Concat( new[] { eFileExtension.ALL, eFileExtension.dev_INTERNAL } ).ToArray();
                    // The first filter joins every pattern with ';', so all the listed types show
                    // together before the single-type filters.
                    file.Filters.Add(new CommonFileDialogFilter("All files", string.Join(";", AllRequestedExtensions
                                                                                .Select(w => $@"*{w.GetString(eFileExtensionDetail.Extension)}"))));

                    foreach (var ext in AllRequestedExtensions) {
                        file.Filters.Add(new CommonFileDialogFilter(ext.GetString(eFileExtensionDetail.Detailed),
                                                                    $@"*{ext.GetString(eFileExtensionDetail.Extension)}"));
                    }

                    if (file.ShowDialog() == CommonFileDialogResult.Ok) {
                        if (file.Multiselect) {
                            // One chosen file is stored bare. Several are each quoted and joined
                            // with spaces, so paths that contain spaces stay whole.
                            BP.Value = file.FileNames.Count() == 1
                                            ? file.FileNames.First()
                                            : string.Join(" ", file.FileNames.Select(f => "\"" + f + "\""));
                        }
                        else {
                            BP.Value = file.FileName;
                        }
                    }
                }
                // Bring focus back to something (else) in the appropriate window
                Window MyParentWindow = (sender as Button).FindAncestor<Window>();
                MyParentWindow.Focus();
            }
            catch (Exception ex) {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// Starts one process per file from GetFiles. Source must be a BindablePath; any failure is
        /// only traced.
        /// </summary>
        private void bOpenFileExternally(object sender, RoutedEventArgs e)
        {
            try {
                var files = (Source as BindablePath).GetFiles(false, true);
                foreach (var file in files) {
                    MELVIFEN.Tools.StartProcess(file);
                }
            }
            catch (Exception ex) {
                MELVIFENTrace.Write(ex);
            }
        }


        /// <summary>
        /// Inside a grid, focus the path text and select all of it, so typing replaces it.
        /// </summary>
        private void PART_Editor_Loaded(object sender, RoutedEventArgs e)
        {
            if (IsInGrid) {
                (sender as DevExpress.Xpf.Editors.TextEdit).Focus();
                (sender as DevExpress.Xpf.Editors.TextEdit).SelectAll();
            }
        }


    }
}
