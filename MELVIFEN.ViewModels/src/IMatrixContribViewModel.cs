/*
 * Generic contribution extended with an untyped item list, a toggle for showing variations,
 * tenor-to-date conversion and a select-all call.
 */
using System.Collections;

namespace MELVIFEN.ViewModels;

public interface IMatrixContribViewModel : IGenericContribViewModel, IMarketDataLiveFeedViewModel, ILiveFeedViewModel, IDisposable, IMarketDataViewModel, IHasMarket, IMarketDataWithHistory, ICRZSerializable
{
    IList Items_ { get; }

    BindableObject<bool> DisplayVariations { get; }

    DateTime GetTenorDate(string tenor);
    void SelectAll();
}
