namespace MELVIFEN.ViewModels;

/// <summary>
/// The sections of an ICE DataX file: the FX sections (volatility surfaces), named by the type that starts each of their lines.
/// </summary>
public enum eFXDataType { FX_VOLSURFACE, FX_VOLATILITYSURFACE }
