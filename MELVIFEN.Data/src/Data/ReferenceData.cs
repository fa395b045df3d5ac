/*
 * Declares small enumerations for delivery type, FX averaging, maintenance tasks, priority and
 * repo type. Only eMaintenance is a bit-flag set; the others number their members from zero in
 * declaration order.
 */
using System;
using System.Text.Json.Serialization;

namespace MELVIFEN.Data
{
    public enum eDeliveryType
    {
        Spot,
        PeriodFuture,
        NearbyFuture
    }

    public enum eFXAveragingType
    {
        Daily,
        AverageAtPeriodEnd,
        SpotAtPeriodEnd
    }

    [Flags]
    public enum eMaintenance
    {
        None = 0x0,
        UpdateDealValidity = 0x1,
        DeleteDeadDBRecords = 0x2,
        Specific = 0x4,
        /// <summary>
        /// All is 0x1 | 0x2 = 0x3, so it leaves out Specific (0x4), which has to be added on its
        /// own.
        /// </summary>
        All = UpdateDealValidity | DeleteDeadDBRecords
    }

    [Serializable]
    public enum ePriority
    {
        Low,
        Standard,
        High
    }

    public enum eRepoType
    {
        Classic,
        /// <summary>
        /// Sell_BuyBack (1) and SellBuyBack (2) are separate members with separate values.
        /// </summary>
        Sell_BuyBack,
        SellBuyBack
    }
}
