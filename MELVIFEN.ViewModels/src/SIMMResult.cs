using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The initial margin of a netting set by the standard initial margin model (SIMM).
/// </summary>
public sealed class SIMMResult(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : IMResult(melvifenDeal, population, scenario);
