/*
 * Field attributes tag GICS enum members with a full name and a numeric code. Each level below
 * sector also records its parent member, so reflection can rebuild the chain that runs from sector
 * to industry group to industry to sub-industry.
 */
namespace MELVIFEN
{
    [AttributeUsage(AttributeTargets.Field)]
    public class GicsAttribute : Attribute
    {
        public string FullName { get; set; }   = string.Empty;
        public int    Code     { get; set; }
    }



    [AttributeUsage(AttributeTargets.Field)]
    public class GicsIndustryGroupAttribute : GicsAttribute
    {
        public eGicsSector Parent { get; set; }
    }



    [AttributeUsage(AttributeTargets.Field)]
    public class GicsIndustryAttribute : GicsAttribute
    {
        public eGicsIndustryGroup Parent { get; set; }
    }



    [AttributeUsage(AttributeTargets.Field)]
    public class GicsSubIndustryAttribute : GicsAttribute
    {
        public eGicsIndustry Parent { get; set; }
    }
}
