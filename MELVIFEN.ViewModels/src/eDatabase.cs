namespace MELVIFEN.ViewModels
{
    /// <summary>
    /// Describes which data base the software is currently connected to
    /// </summary>
    public enum eDatabase { Local, Azure }
}
