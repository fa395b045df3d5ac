namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable number whose editor shows its default beside the value that overrides it.
/// </summary>
public class BindableNumericOverride<T> : BindableNumeric<T> where T : struct, IComparable<T>
{
}
