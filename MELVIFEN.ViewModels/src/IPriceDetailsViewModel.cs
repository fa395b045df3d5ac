/*
 * Exposes the parameter view model behind a price details view.
 */
namespace MELVIFEN.ViewModels;

public interface IPriceDetailsViewModel
{
    PriceDetailsParamsViewModel Params { get; }
}
