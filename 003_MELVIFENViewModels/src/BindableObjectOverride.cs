namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable value whose editor shows its default beside the value that overrides it.
/// </summary>
public class BindableObjectOverride<T> : BindableObject<T>
{
}
