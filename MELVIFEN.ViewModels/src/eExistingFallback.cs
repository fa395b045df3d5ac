namespace MELVIFEN.ViewModels;

/// <summary>
/// Enum view model with two entries for the user to select between existing or fallback view
/// </summary>
public enum eExistingFallback { Existing, Fallback }
