namespace MELVIFEN.ViewModels;

/// <summary>
/// The definition of the credit index a market data analysis reads: the index, by name.
/// </summary>
public sealed class CDSIndexDefViewModel : MultiPropertyViewModel
{
    public BindableObject<string> Name { get; } = new(string.Empty) { PropertyName = nameof(Name) };
}
