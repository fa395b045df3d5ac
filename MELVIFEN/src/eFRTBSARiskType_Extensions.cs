/*
 * Classifies risk type values by the text of their enum member names: the suffix picks delta, vega
 * or curvature, and the prefix picks DRC or RRAO. Anything that is neither DRC nor RRAO counts as
 * SBM. GetAssetClass instead maps each listed member explicitly, so it does not depend on the
 * naming pattern.
 */
using System;


namespace MELVIFEN
{
    public static class eFRTBSARiskType_Extensions
    {
        public static bool IsDelta(this eFRTBSARiskType type)
        {
            // ToString gives the member name for defined values, but an undefined value prints as
            // a number and so fails every suffix and prefix check.
            return type.ToString().EndsWith("DELTA");
        }
        public static bool IsVega(this eFRTBSARiskType type)
        {
            return type.ToString().EndsWith("VEGA");
        }
        public static bool IsCurvature(this eFRTBSARiskType type)
        {
            return type.ToString().EndsWith("CURV");
        }

        public static bool IsDRC(this eFRTBSARiskType type)
        { 
            return type.ToString().StartsWith("DRC");
        }

        public static bool ISRRAO(this eFRTBSARiskType type)
        {
            return type.ToString().StartsWith("RRAO");
        }

        public static bool IsSBM(this eFRTBSARiskType type)
        {
            // Because both checks are negated, any value not starting with DRC or RRAO is SBM,
            // including undefined numeric values.
            return IsDRC(type) == false && ISRRAO(type) == false;
        }

        public static eAssetClass GetAssetClass(this eFRTBSARiskType type)
        {
            switch (type)
            {
                case eFRTBSARiskType.GIRR_DELTA:
                case eFRTBSARiskType.GIRR_VEGA:
                case eFRTBSARiskType.GIRR_CURV:
                    return eAssetClass.IR;
                case eFRTBSARiskType.CSR_NS_DELTA:
                case eFRTBSARiskType.CSR_NS_VEGA:
                case eFRTBSARiskType.CSR_NS_CURV:
                case eFRTBSARiskType.CSR_SNC_DELTA:
                case eFRTBSARiskType.CSR_SNC_VEGA:
                case eFRTBSARiskType.CSR_SNC_CURV:
                case eFRTBSARiskType.CSR_SC_DELTA:
                case eFRTBSARiskType.CSR_SC_VEGA:
                case eFRTBSARiskType.CSR_SC_CURV:
                    // All nine CSR members (NS, SNC and SC, each in delta, vega and curvature)
                    // share one asset class.
                    return eAssetClass.CSR_CORRELATION;
                case eFRTBSARiskType.EQ_DELTA:
                case eFRTBSARiskType.EQ_VEGA:
                case eFRTBSARiskType.EQ_CURV:
                    return eAssetClass.EQ;
                case eFRTBSARiskType.COMM_DELTA:
                case eFRTBSARiskType.COMM_VEGA:
                case eFRTBSARiskType.COMM_CURV:
                    return eAssetClass.COMM;
                case eFRTBSARiskType.FX_DELTA:
                case eFRTBSARiskType.FX_VEGA:
                case eFRTBSARiskType.FX_CURV:
                    return eAssetClass.FX;
                case eFRTBSARiskType.DRC_NS:
                case eFRTBSARiskType.DRC_SNC:
                case eFRTBSARiskType.DRC_SC:
                case eFRTBSARiskType.RRAO_1_PERCENT:
                case eFRTBSARiskType.RRAO_01_PERCENT:
                    // DRC and RRAO types have no asset class here and get NONE rather than an
                    // exception.
                    return eAssetClass.NONE;
                default:
                    // Any value outside the listed members, such as an integer cast to the enum,
                    // throws with parameter name "type".
                    throw new ArgumentException("Invalid Argument", "type");
            }
        }
    }
}
