/*
 * Chooses between files and a folder; Files is 0 and the default.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
    public enum eFilesFolder
    {
        Files,
        Folder
    };
}
