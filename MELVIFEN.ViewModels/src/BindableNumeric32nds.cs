namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable bond price, typed and shown in 32nds.
/// </summary>
public class BindableNumeric32nds : BindableNumeric<decimal>
{
    public BindableNumeric32nds() : base(format: eFormat._32nds) { }
}
