namespace MELVIFEN.ViewModels;

/// <summary>
/// The sections of an ICE DataX file: the interest rate curve sections (OIS, yield, basis and cross-currency curves), named by the type that starts each of their lines.
/// </summary>
public enum eIRDataType { IR_CURVEOIS, IR_OISCURVE, IR_YC, IR_CURVEYC, IR_CURVESPREAD, IR_RFRXCCY, IR_CURVEXCCY }
