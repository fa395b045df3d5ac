namespace MELVIFEN.ViewModels;

/// <summary>
/// A documentation page, opened in the documentation window (DocViewModel): the behaviours that all screens share. Its text is in
/// its view.
/// </summary>
[ViewModel(Title = "Common Behaviors")]
public sealed class CommonBehaviorsDocViewModel : StructuredViewModel
{
}
