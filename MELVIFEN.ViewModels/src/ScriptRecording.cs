namespace MELVIFEN.ViewModels;

/// <summary>
/// The recording of the scripts of what the screens save in the data base, into the recording file while one
/// is set.
/// </summary>
public static class ScriptRecording
{
    /// <summary>
    /// The file the scripts are recorded into; none records nothing.
    /// </summary>
    public static string? RecordingFile { get; set; }

    /// <summary>
    /// Writes the script at the end of the recording file, or as its only content with newFile.
    /// </summary>
    public static void AppendToRecordingFile(string script, bool newFile)
    {
        if (RecordingFile is null)
            return;
        if (newFile)
            File.WriteAllText(RecordingFile, script + Environment.NewLine);
        else
            File.AppendAllText(RecordingFile, script + Environment.NewLine);
    }
}
