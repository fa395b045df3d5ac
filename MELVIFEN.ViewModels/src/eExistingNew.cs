namespace MELVIFEN.ViewModels
{
    /// <summary>
    /// Enum view model with two entries for the user to select between existing or new object
    /// </summary>
    public enum eExistingNew { KeepExisting, TakeNew }
}
