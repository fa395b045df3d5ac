namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable counterparty, chosen in the counterparty selector.
/// </summary>
public class BindableCounterparty : BindableObject<MELVIFENCounterparty>
{
}
