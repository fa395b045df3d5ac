using System;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;
#nullable enable
/// <summary>
/// A view model able to provide MELVIFEN deals
/// </summary>
public interface ICRZDealProvider : ILocalPortfolio
{

    /// <summary>
    /// The number of deals to be generated (or predicted). Equals -1 if this cannot be determined
    /// until the last deal has bee generated
    /// </summary>
    int NbDeals { get; }

    /// <summary>
    /// The progress caption. Can be <c>null</c> if no caption is desired
    /// </summary>
    string? Caption { 
        // A null caption means no progress caption is wanted, as opposed to an empty one.
        get; }

    /// <summary>
    /// The deal factory, can be <c>null</c> if no fast deal generation is possible
    /// </summary>
    Func<int, MELVIFENDeal>? DealFactory { get; }

    /// <summary>
    /// A way to do some post-processing after <see cref="DealFactory"/> has generated all deals. 
    /// </summary>
    void PostProcess(int dealNumber, MELVIFENDeal deal);
}
