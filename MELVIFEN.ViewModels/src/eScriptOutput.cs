/*
 * Clipboard is 0 and the default; NewFile is 1 and RecordingFile is 2.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
    public enum eScriptOutput
    {
      Clipboard,
      NewFile,
      RecordingFile
    }
}
