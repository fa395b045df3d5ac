namespace MELVIFEN.ViewModels;

/// <summary>
/// Describes the output type for credit smiles
/// </summary>
public enum eCreditSmileChartOutput { LogVol, Density, Distribution}
