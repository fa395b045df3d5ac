namespace MELVIFEN.ViewModels;

/// <summary>
/// The sections of an ICE DataX file: the credit sections (CDS curves and sector curves), named by the type that starts each of their lines.
/// </summary>
public enum eCreditDataType { CD_CURVE, CD_CURVESECTOR }
