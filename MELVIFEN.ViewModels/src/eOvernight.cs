namespace MELVIFEN.ViewModels;

/// <summary>
/// The columns of a curve contributed at the close, as columns of market data tables.
/// </summary>
public enum eOvernight
{
    Instrument = eColumn.Instrument,
    Tenor = eColumn.Tenor
}
