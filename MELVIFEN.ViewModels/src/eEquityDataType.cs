namespace MELVIFEN.ViewModels;

/// <summary>
/// The sections of an ICE DataX file: the equity sections (dividends and volatility surfaces), named by the type that starts each of their lines.
/// </summary>
public enum eEquityDataType { EQ_FORWARDCURVE, EQ_VOLSURFACE, EQ_VOLATILITYSURFACE }
