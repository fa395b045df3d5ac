namespace MELVIFEN.ViewModels;

/// <summary>
/// How an asset swap exchanges the bond's price: at par against par, or its proceeds.
/// </summary>
public enum eAssetSwapType { ParPar, Proceeds }
