using System.Text.Json.Serialization;

namespace MELVIFEN
{
    /// <summary>
    /// the credit rating of a counterpary
    /// we use the S&P convention, since S&P is the reference for listed/OTC traded products such as CDO.
    /// 
    /// we use the same notation as corporate rating for government bonds. Whether the issue is investment grade or not, whether it is a corporate or a govvie, and whether it is a currency or not, the string representation to describe whether a government bond is AAA, AA, ..., NR.
    /// </summary>
    [JsonConverter(typeof(EnumToStringJsonConverter<eRating>))]
    public enum eRating
    {
        /// <summary>
        /// Ordinals run from AAA = 0, the best, to D = 9, with NR = 10 last. A numeric comparison
        /// therefore ranks NR below D.
        /// </summary>
        AAA, AA, A, BBB, BB, B, CCC, CC, C, D, NR, // 'NR' is for not rated
    }
}
