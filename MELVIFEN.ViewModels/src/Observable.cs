using System.ComponentModel;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A value that tells when it changes, for what a screen shows but does not edit (a status, a count, a color).
/// </summary>
public class Observable<T> : INotifyPropertyChanged
{
    /// <inheritdoc/>
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// An observable holding value.
    /// </summary>
    public Observable(T value) => _Value = value;

    private T _Value;
    /// <summary>
    /// The value.
    /// </summary>
    public T Value
    {
        get => _Value;
        set
        {
            if (EqualityComparer<T>.Default.Equals(_Value, value))
                return;
            _Value = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
        }
    }

    /// <inheritdoc/>
    public override string? ToString() => Value?.ToString();
}
