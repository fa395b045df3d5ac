namespace MELVIFEN.ViewModels;

/// <summary>
/// A documentation page, opened in the documentation window (DocViewModel): how tenors are written and read. Its text is in
/// its view.
/// </summary>
[ViewModel(Title = "Tenors")]
public sealed class TenorsDocViewModel : StructuredViewModel
{
}
