namespace MELVIFEN.ViewModels;

/// <summary>
/// Denotes a view model having the method <see cref="Validate"/> that should be respected at the bounds
/// of a RPC call.
/// </summary>
public interface IValidate
{

    /// <summary>
    /// Methode to validate the data before pricing
    /// </summary>
    void Validate();
}
