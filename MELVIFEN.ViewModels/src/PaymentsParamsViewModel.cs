namespace MELVIFEN.ViewModels;

/// <summary>
/// The parameters of a payments screen: whether the payments are shown added up over their dates.
/// </summary>
public sealed class PaymentsParamsViewModel : StructuredViewModel
{
    [Property]
    public BindableObject<bool> CumulativeResults { get; } = new(false);
}
