namespace MELVIFEN.ViewModels;

/// <summary>
/// A documentation page, opened in the documentation window (DocViewModel): the first steps in the program, with links that open its main screens. Its text is in
/// its view.
/// </summary>
[ViewModel(Title = "First Steps")]
public sealed class FirstStepsDocViewModel : StructuredViewModel
{
}
