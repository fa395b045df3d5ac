using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The initial margin of a group of listed positions by the exchanges' SPAN method.
/// </summary>
public sealed class SPANResult(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : IMResult(melvifenDeal, population, scenario);
