using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The initial margin of a netting set by the regulatory standardised schedule.
/// </summary>
public sealed class ScheduledIMResult(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : IMResult(melvifenDeal, population, scenario);
