namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable file path, or several: one path stands bare, several are each quoted and joined by spaces.
/// Environment variables in a path are expanded when it is read.
/// </summary>
public class BindablePath : BindableObject<string>
{
    /// <summary>
    /// A path chosen among files of the given kinds.
    /// </summary>
    public BindablePath(string value, params eFileExtension[] extensions) : base(value) => Extensions = extensions;

    /// <summary>
    /// The kinds of file that the path is chosen among.
    /// </summary>
    public eFileExtension[] Extensions { get; }

    /// <summary>
    /// Whether several files can be chosen.
    /// </summary>
    public bool MultiSelect { get; set; }

    /// <summary>
    /// The files of the value, none when it is empty: as saved (environment variables left as they
    /// are), else expanded; with onlyExisting, the files that do not exist are left out.
    /// </summary>
    public string[] GetFiles(bool saved = false, bool onlyExisting = false)
    {
        var value = Value ?? string.Empty;
        var files = value.Contains('"')
            ? value.Split('"').Where((_, i) => i % 2 == 1).ToArray()
            : value.Trim().Length == 0 ? [] : [value.Trim()];
        if (!saved)
            files = files.Select(Environment.ExpandEnvironmentVariables).ToArray();
        return onlyExisting ? files.Where(File.Exists).ToArray() : files;
    }

    /// <summary>
    /// The one file of the value; throws when there is not exactly one.
    /// </summary>
    public string GetSingleFile() => GetFiles().Single();
}
