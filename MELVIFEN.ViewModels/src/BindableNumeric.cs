using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable number, shown in a format, between an optional minimum and maximum: a value past either is
/// refused with the error "Value above the maximum ..." or "Value below the minimum ...".
/// </summary>
public class BindableNumeric<T> : BindableObject<T> where T : struct, IComparable<T>
{
    /// <summary>
    /// A number with a fixed default, in the given format (None when none given).
    /// </summary>
    public BindableNumeric(T value = default, eFormat? format = null) : base(value) => Format = format ?? eFormat.None;

    /// <summary>
    /// A number with a fixed default, which the validation (when given) must accept.
    /// </summary>
    public BindableNumeric(T value, Func<T?, bool>? validation) : base(value, validation: validation is null ? null : v => validation(v)) { }

    /// <summary>
    /// A number whose default is computed, in the given format (None when none given).
    /// </summary>
    public BindableNumeric(Func<T> defaultValue, eFormat? format = null) : base(defaultValue) => Format = format ?? eFormat.None;

    /// <summary>
    /// The smallest value accepted, or null.
    /// </summary>
    public T? MinValue { get; set; }

    /// <summary>
    /// The largest value accepted, or null.
    /// </summary>
    public T? MaxValue { get; set; }

    /// <summary>
    /// The value, as a number.
    /// </summary>
    public T Value_ => Value;

    private eFormat _Format = eFormat.None;
    /// <summary>
    /// The format the number shows in: FormatFunc's when given.
    /// </summary>
    public eFormat Format
    {
        get => FormatFunc?.Invoke() ?? _Format;
        set => SetValue(ref _Format, value);
    }

    /// <summary>
    /// Computes the format, when it depends on other values.
    /// </summary>
    public Func<eFormat>? FormatFunc { get; set; }

    /// <summary>
    /// The editor's mask: the number's format, as the grids' editors take it.
    /// </summary>
    protected override string? MaskFunc() => Format.GetFormat(true);

    /// <inheritdoc/>
    protected override string? GetError(T value)
    {
        if (MaxValue is { } max && value.CompareTo(max) > 0)
            return string.Format(Resources.err_value_too_high, max);
        if (MinValue is { } min && value.CompareTo(min) < 0)
            return string.Format(Resources.err_value_too_low, min);
        return base.GetError(value);
    }
}
