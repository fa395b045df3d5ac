using System.Collections.Generic;
using System.Linq;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A view model able to supply a local portfolio (as opposed to ones that are taken from the cloud)
/// </summary>
public interface ILocalPortfolio
{
    /// <summary>
    /// Supplies the deals held locally.
    /// </summary>
    IEnumerable<MELVIFENDeal> GetDeals();
}
