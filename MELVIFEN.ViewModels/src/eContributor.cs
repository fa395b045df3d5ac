/*
 * Data contributors as bit flags, so several contributors can be combined in one value.
 */
using System;

namespace MELVIFEN.ViewModels;

[Flags]
public enum eContributor
{
    None = 0,
    Stooq = 1,
    BankOfCanada = 2,
    PRIBOR = 4,
    BankOfEngland = 8,
    NorgesBank = 16,
    FederalReserve = 32,
    DanishRates = 64,
    SwedishRates = 128,
    BankOfRussia = 256,
    ECB = 512,
    BankOfNewZealand = 1024,
    CME = 2048,
    ASX = 4096,
    GlobalRates = 8192,
    HongKong = 16384,
    Singapore = 32768,
    Emirates = 65536,
    HUFONIA = 131072,
    SAFEX = 262144,
    Euribor = 524288,
    /// <summary>
    /// The sum of all twenty flags from 1 to 524288, that is 2^20 - 1.
    /// </summary>
    All = 1048575
}
