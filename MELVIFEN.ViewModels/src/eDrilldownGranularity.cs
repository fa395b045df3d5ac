/*
 * Drilldown grouping fields as bit flags, one power of two per field from 1 up to 2^25, so any
 * combination fits in one int.
 */
using System;

namespace MELVIFEN.ViewModels;

[Flags]
public enum eDrilldownGranularity
{
    None = 0,
    DealId = 1,
    AlternateId = 2,
    UTI = 4,
    Type= 8,
    Product = 16,
    AssetClass = 32,
    Underlying = 64,
    CFI = 128,
    PartyId = 256,
    Book = 512,
    Desk = 1024,
    Category1 = 2048,
    Category2 = 4096,
    Category3 = 8192,
    Category4 = 16384,
    CounterpartyId = 32768,
    Agreement = 65536,
    CSAId = 131072,
    Main_CCY = 262144,
    TradingVenueMIC = 524288,
    TradingVenueDealId = 1048576,
    Status = 2097152,
    Event = 4194304,
    Saved_By = 8388608,
    AccountingType = 16777216,
    /// <summary>
    /// NettingSet below combines 256, 32768, 65536 and 131072 into 229632; a new flag would take
    /// 67108864.
    /// </summary>
    PricingType = 33554432,

    /// <summary>
    /// A granularity designed to allow for easy debugging for FRQ
    /// </summary>
    NettingSet = PartyId | CounterpartyId | Agreement | CSAId
}

/// <summary>
/// A separate enum that is not a set of flags, with values 0 to 2.
/// </summary>
public enum eDrilldownType { Table, MarketData, MarketDataType }
