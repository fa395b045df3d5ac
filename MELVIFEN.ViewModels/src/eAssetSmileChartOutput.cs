namespace MELVIFEN.ViewModels;

/// <summary>
/// Describes the output type of asset smiles
/// </summary>
public enum eAssetSmileChartOutput { LogVol, LocalVolatility, Density, Distribution, PutDelta, CallDelta }
