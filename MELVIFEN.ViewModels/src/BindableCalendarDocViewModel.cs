namespace MELVIFEN.ViewModels;

/// <summary>
/// A documentation page, opened in the documentation window (DocViewModel): calendars and how several are combined. Its text is in
/// its view.
/// </summary>
[ViewModel(Title = "Calendars")]
public sealed class BindableCalendarDocViewModel : StructuredViewModel
{
}
