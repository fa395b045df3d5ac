/*
 * Tags each eDealType member with a parent type, an asset class and a complexity, which
 * eDealTypeExtensions reads by reflection.
 */
namespace MELVIFEN
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class eDealTypeAttribute : Attribute
    {
        public eDealType Parent { get; set; }
        public eAssetClass AssetClass { get; set; }
        public eDealComplexity Complexity { get; set; }
    }
}
