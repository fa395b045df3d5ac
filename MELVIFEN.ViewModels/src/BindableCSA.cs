namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable collateral agreement, held by its id; Entity is the agreement of that id.
/// </summary>
public class BindableCSA : BindableObject<string>
{
    public BindableCSA() : base(() => null!) { }

    /// <summary>
    /// The agreement of the id, or null when none is set.
    /// </summary>
    public CRZCSA? Entity => string.IsNullOrEmpty(Value) ? null : StaticData.GetCSA(Value);
}
