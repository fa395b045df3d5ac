namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable value whose editor shows its default beside the value that overrides it.
/// </summary>
public class BindableObjectOverride<T> : BindableObject<T>
{
    /// <summary>
    /// The value that the editor's combo box shows and sets: this value itself, which a value chosen overrides
    /// (IsDefault false) until its default is put back.
    /// </summary>
    public BindableObject<T> ComboValue => this;
}
