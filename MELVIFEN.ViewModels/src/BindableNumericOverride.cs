namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable number whose editor shows its default beside the value that overrides it.
/// </summary>
public class BindableNumericOverride<T> : BindableNumeric<T> where T : struct, IComparable<T>
{
    public BindableNumericOverride(T value = default, eFormat? format = null) : base(value, format) { }

    private bool _Override;
    /// <summary>
    /// Whether the value overrides the default.
    /// </summary>
    public bool Override
    {
        get => _Override;
        set => SetValue(ref _Override, value);
    }
}
