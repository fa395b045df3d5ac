// Stand-in for Microsoft.WindowsAPICodePack: a file type filter: a name and its patterns joined by ';'.

namespace Microsoft.WindowsAPICodePack.Dialogs;

public class CommonFileDialogFilter
{
    public CommonFileDialogFilter(string rawDisplayName, string extensionList)
    {
        DisplayName = rawDisplayName;
        ExtensionList = extensionList;
    }

    public string DisplayName { get; }
    public string ExtensionList { get; }
}
