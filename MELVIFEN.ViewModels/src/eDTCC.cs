using System;
using System.Linq;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Describes all the columns in a <see cref="PtfResultItem_DTCC"/> table. Ref to 
/// DTCC_CFTC-Public-CDR-PTR-NGCDM-Workflow-v1-20-20240411.pdf data dictionary.
/// Column <see cref="Option_Type"/> was changed from <see cref="eOptionType"/> to 
/// <see cref="Option_Family"/> in collateral version 1.20 as well as column
/// <see cref="Option_Style"/> (it was previously String instead of Enum)
/// </summary>
public enum eDTCC
{
    /// <summary>
    /// Column order is by declaration; inserting a member renumbers every member after it.
    /// </summary>
    Dissemination_ID,
    Original_Dissemination_ID,
    Primary_Asset_Class,
    Product_ID,
    Action,
    Transaction_Type,
    Block_Trade_Election_Indicator,
    Cleared,
    Clearing_Exception_or_Exemption_Indicator,
    Day_Count_Convention,
    Effective_Date,
    Embedded_Option_Type,
    Event_Timestamp,
    Exchange_Rate,
    Exchange_Rate_Basis,
    Execution_Timestamp,
    Expiration_Date,
    First_Exercise_Date,
    Fixed_Rate_1,
    Fixed_Rate_2,
    Fixed_Recovery_CDS_Final_Price,
    Floating_Rate_Reset_Frequency_Period_1,
    Floating_Rate_Reset_Frequency_Period_2,
    Floating_Rate_Reset_Frequency_Period_Multiplier_1,
    Floating_Rate_Reset_Frequency_Period_Multiplier_2,
    /// <summary>
    /// The triple underscore is part of the name and is kept as written.
    /// </summary>
    Leg_1___Commodity_Underlyer_ID,
    Leg_2___Commodity_Underlyer_ID,
    Leg_1___Floating_Rate_Index,
    Leg_2___Floating_Rate_Index,
    Non_Standardized_Pricing_Indicator,
    Notional_Amount_1,
    Notional_Amount_2,
    Notional_Currency_1,
    Notional_Currency_2,
    Notional_Quantity_1,
    Notional_Quantity_2,
    Total_Notional_Quantity_1,
    Total_Notional_Quantity_2,
    Option_Entitlement,
    Option_Premium_Amount,
    Option_Premium_Currency,
    Other_Payment_Amount,
    Payment_Frequency_Period_1,
    Payment_Frequency_Period_2,
    Payment_Frequency_Period_Multiplier_1,
    Payment_Frequency_Period_Multiplier_2,
    Price_1,
    Price_2,
    Price_Unit_Of_Measure_1,
    Price_Unit_Of_Measure_2,
    Quantity_Frequency,
    Quantity_Unit_Of_Measure,
    Settlement_Currency_1,
    Settlement_Currency_2,
    Spread_1,
    Spread_2,
    Spread_Currency_1,
    Spread_Currency_2,
    Strike_Price,
    Strike_Price_Currency,
    Underlying_Asset_ID,
    Underlying_Asset_ID_Type,
    Underlying_Asset_Name,
    Leg_1___Commodity_Instrument_ID,
    Leg_2___Commodity_Instrument_ID,
    /// <summary>
    /// Option_Type, Option_Style and Execution_Venue_Type come last, so the earlier members keep
    /// their numbers.
    /// </summary>
    Option_Type,
    Option_Style,
    Execution_Venue_Type
}
