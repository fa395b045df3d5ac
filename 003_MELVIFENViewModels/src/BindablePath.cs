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
    /// The files of the value, none when it is empty; with mustExist, a missing file throws.
    /// </summary>
    public string[] GetFiles(bool mustExist = true, bool expandEnvironmentVariables = true)
    {
        var value = Value ?? string.Empty;
        var files = value.Contains('"')
            ? value.Split('"').Where((_, i) => i % 2 == 1).ToArray()
            : value.Trim().Length == 0 ? [] : [value.Trim()];
        if (expandEnvironmentVariables)
            files = files.Select(Environment.ExpandEnvironmentVariables).ToArray();
        if (mustExist && files.FirstOrDefault(f => !File.Exists(f)) is { } missing)
            throw new FileNotFoundException(missing, missing);
        return files;
    }

    /// <summary>
    /// The one file of the value; throws when there is not exactly one.
    /// </summary>
    public string GetSingleFile() => GetFiles().Single();
}
