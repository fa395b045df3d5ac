namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable value, whatever its type: the editors set IsEditing while they have the focus, and a cancelled
/// edit puts the value back to its default.
/// </summary>
public interface IBindableObject
{
    /// <summary>
    /// True while an editor has the focus.
    /// </summary>
    bool IsEditing { get; set; }

    /// <summary>
    /// True when several eligible values can be chosen at once.
    /// </summary>
    bool AllowMultipleChoice { get; }

    /// <summary>
    /// True while the value is the default, not one set.
    /// </summary>
    bool IsDefault { get; }

    /// <summary>
    /// The error of the last value given, or null.
    /// </summary>
    string? Error { get; }

    /// <summary>
    /// Puts the value back to its default.
    /// </summary>
    void ResetDefaults();

    /// <summary>
    /// The value, boxed.
    /// </summary>
    object? GetValue();

    /// <summary>
    /// The type of the value.
    /// </summary>
    Type UndType { get; }

    /// <summary>
    /// Sets the value, boxed: checked as the setter does when validate, else taken as it is.
    /// </summary>
    void SetValueAsObject(object? value, bool validate);
}
