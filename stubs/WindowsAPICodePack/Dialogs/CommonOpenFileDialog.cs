// Stand-in for Microsoft.WindowsAPICodePack: the dialog that picks files or a folder, shown through WPF's OpenFileDialog or OpenFolderDialog.
using System.Collections.ObjectModel;
using Microsoft.Win32;

namespace Microsoft.WindowsAPICodePack.Dialogs;

public class CommonOpenFileDialog
{
    public bool IsFolderPicker { get; set; }
    public bool Multiselect { get; set; }
    public string InitialDirectory { get; set; }
    public bool EnsureReadOnly { get; set; }
    public bool EnsurePathExists { get; set; }
    public Collection<CommonFileDialogFilter> Filters { get; } = new();
    public string FileName => FileNames.FirstOrDefault();
    public IEnumerable<string> FileNames { get; private set; } = Array.Empty<string>();

    /// <summary>
    /// A folder picker shows OpenFolderDialog, else OpenFileDialog with the filters in their order; the chosen
    /// paths are kept when the user confirms.
    /// </summary>
    public CommonFileDialogResult ShowDialog()
    {
        if (IsFolderPicker) {
            var folder = new OpenFolderDialog { Multiselect = Multiselect, InitialDirectory = InitialDirectory ?? "" };
            if (folder.ShowDialog() != true) return CommonFileDialogResult.Cancel;
            FileNames = folder.FolderNames;
            return CommonFileDialogResult.Ok;
        }
        var file = new OpenFileDialog {
            Multiselect = Multiselect,
            InitialDirectory = InitialDirectory ?? "",
            ReadOnlyChecked = EnsureReadOnly,
            CheckPathExists = EnsurePathExists,
            Filter = string.Join("|", Filters.Select(f => f.DisplayName + "|" + f.ExtensionList)),
        };
        if (file.ShowDialog() != true) return CommonFileDialogResult.Cancel;
        FileNames = file.FileNames;
        return CommonFileDialogResult.Ok;
    }
}
