using System;
using System.Collections.Generic;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A view model with an extened interface for illiquid market data for which a token IR spread must be
/// applied to get the approximate value and the historical contribution, i.e. IR swap spreads and share prices without
/// </summary>
public interface IIlliquidMarketDataWithHistory : IMarketDataWithHistory
{
    /// <summary>
    /// The market data id the historical series is read for.
    /// </summary>
    MarketDataId MarketDataId { get; }
    (List<RawMarketData> daily, DateTime[] dates) GetHistoricalData(HistoricalContributionViewModel historicalContribution);
}
