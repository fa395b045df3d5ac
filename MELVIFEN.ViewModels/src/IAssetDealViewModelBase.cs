/*
 * Exposes the underlying asset object of a deal view model.
 */
namespace MELVIFEN.ViewModels;

public interface IAssetDealViewModelBase
{
    AssetUnderlyingBase Und { get; }
}
