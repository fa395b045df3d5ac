// Stand-in for Microsoft.WindowsAPICodePack: how the dialog was closed.

namespace Microsoft.WindowsAPICodePack.Dialogs;

public enum CommonFileDialogResult
{
    None,
    Ok,
    Cancel,
}
