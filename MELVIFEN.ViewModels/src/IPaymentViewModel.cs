/*
 * Gives a view model access to its payments parameters view model.
 */
namespace MELVIFEN.ViewModels;

public interface IPaymentViewModel
{
    PaymentsParamsViewModel PaymentsParams { get; }
}
