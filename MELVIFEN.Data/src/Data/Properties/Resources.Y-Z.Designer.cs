namespace MELVIFEN.Data.Properties {
    public partial class Resources {
        
        public static string Yield_Vol_Ratio {
            get {
                return ResourceManager.GetString("Yield_Vol_Ratio", resourceCulture);
            }
        }
        
        public static string Yield_Yield_Asset_Swap__Floating_Index_ {
            get {
                return ResourceManager.GetString("Yield/Yield_Asset_Swap,_Floating_Index:", resourceCulture);
            }
        }
        
        public static string YieldCurve_SetSpreadCurvesAsOutright {
            get {
                return ResourceManager.GetString("YieldCurve_SetSpreadCurvesAsOutright", resourceCulture);
            }
        }
        
        public static string YieldCurveFilter {
            get {
                return ResourceManager.GetString("YieldCurveFilter", resourceCulture);
            }
        }
        
        public static string YieldCurves {
            get {
                return ResourceManager.GetString("YieldCurves", resourceCulture);
            }
        }
        
        public static string YieldCurvesBulkTransformation {
            get {
                return ResourceManager.GetString("YieldCurvesBulkTransformation", resourceCulture);
            }
        }
        
        public static string YieldCurveStructureMismatch {
            get {
                return ResourceManager.GetString("YieldCurveStructureMismatch", resourceCulture);
            }
        }
        
        public static string YieldCurveTenors {
            get {
                return ResourceManager.GetString("YieldCurveTenors", resourceCulture);
            }
        }
        
        public static string YieldMethod {
            get {
                return ResourceManager.GetString("YieldMethod", resourceCulture);
            }
        }
        
        public static string YieldToCall {
            get {
                return ResourceManager.GetString("YieldToCall", resourceCulture);
            }
        }
        
        public static string YieldToWorst {
            get {
                return ResourceManager.GetString("YieldToWorst", resourceCulture);
            }
        }
        
        public static string YOY_Caps_and_Floors {
            get {
                return ResourceManager.GetString("YOY_Caps_and_Floors", resourceCulture);
            }
        }
        
        public static string YOY_Volatility {
            get {
                return ResourceManager.GetString("YOY_Volatility", resourceCulture);
            }
        }
        
        public static string YOYStrikeVolatilitySurface {
            get {
                return ResourceManager.GetString("YOYStrikeVolatilitySurface", resourceCulture);
            }
        }
        
        public static string Z_Spread {
            get {
                return ResourceManager.GetString("Z_Spread", resourceCulture);
            }
        }
        
        public static string Z_Spread_Asset_Swap__Floating_Index_ {
            get {
                return ResourceManager.GetString("Z-Spread_Asset_Swap,_Floating_Index:", resourceCulture);
            }
        }
        
        public static string ZC_Caps_and_Floors {
            get {
                return ResourceManager.GetString("ZC_Caps_and_Floors", resourceCulture);
            }
        }
        
        public static string ZC_Inflation_Swap {
            get {
                return ResourceManager.GetString("ZC_Inflation_Swap", resourceCulture);
            }
        }
        
        public static string Zero_Coupon__Inflation_Swap {
            get {
                return ResourceManager.GetString("Zero-Coupon__Inflation_Swap", resourceCulture);
            }
        }
        
        public static string Zero_Coupon_Swap__Floating_Index_ {
            get {
                return ResourceManager.GetString("Zero-Coupon_Swap,_Floating_Index:", resourceCulture);
            }
        }
        
        public static string ZeroCouponRate {
            get {
                return ResourceManager.GetString("ZeroCouponRate", resourceCulture);
            }
        }
        
        public static string ZeroRiskWeightObligors {
            get {
                return ResourceManager.GetString("ZeroRiskWeightObligors", resourceCulture);
            }
        }
        
        public static string ZSpread_Adj {
            get {
                return ResourceManager.GetString("ZSpread_Adj", resourceCulture);
            }
        }
        
        public static string ZSpreadCompounding {
            get {
                return ResourceManager.GetString("ZSpreadCompounding", resourceCulture);
            }
        }
        
        public static string ZSpreadIndex {
            get {
                return ResourceManager.GetString("ZSpreadIndex", resourceCulture);
            }
        }
    }
}
