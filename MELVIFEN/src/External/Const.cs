/*
 * Holds double-precision mathematical constants as compile-time values inlined at each use;
 * QL_EPSILON is the gap between 1.0 and the next larger double, 2^-52.
 */
namespace MELVIFEN.External
{
    public struct Const
    {
        public const double QL_EPSILON = 2.2204460492503131e-16;
        public const double M_SQRT2 = 1.41421356237309504880;
        public const double M_SQRT_2 = 0.707106781186547524401;
        public const double M_SQRTPI = 1.77245385090551602792981;
        public const double M_1_SQRTPI = 0.564189583547756286948;
        public const double M_LN2 = 0.693147180559945309417;
        public const double M_PI = 3.14159265358979323846264338328;
        public const double M_PI_2 = 1.57079632679489661923;
    }
}
