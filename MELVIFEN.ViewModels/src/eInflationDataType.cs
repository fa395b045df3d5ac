namespace MELVIFEN.ViewModels;

/// <summary>
/// The sections of an ICE DataX file: the inflation sections (curves, seasonality factors, zero-coupon and year-on-year volatilities), named by the type that starts each of their lines.
/// </summary>
public enum eInflationDataType { IR_INFCURVE, IR_INFLATIONCURVEZC, IR_SEASONALITYFACTORS, IR_INFLATIONSEASONALITYFACTORS, IR_ZCINFLATIONVS, IR_INFLATIONVOLSURFACEZC, IR_YOYINFLATIONVS }
