/*
 * Navigates the GICS hierarchy and resolves a text name to a sub-industry. The parent tables for
 * each level are read once from the Gics attributes on every enum member and indexed by integer
 * value, so Parent calls chain upward through array lookups. GetSubIndustry looks names up through
 * an ImmutableCache built over GetSubIndustryInternal. Names at coarser levels, or broad eSector
 * names, resolve to the first matching sub-industry.
 */
using System.Collections.Immutable;
using System.Reflection;

namespace MELVIFEN
{
    public static class eGicsExtensions
    {
        /// <summary>
        /// Every member of each level must carry its matching attribute; otherwise the !
        /// dereference fails during type initialisation.
        /// </summary>
        static readonly ImmutableArray<eGicsIndustry>      _subIndustryParents  = Enum<eGicsSubIndustry>.Values.Select(e => typeof(eGicsSubIndustry).GetField(e.ToString())!.GetCustomAttribute<GicsSubIndustryAttribute>(false)!.Parent).ToImmutableArray();
        static readonly ImmutableArray<eGicsIndustryGroup> _industryParents     = Enum<eGicsIndustry>.Values.Select(e => typeof(eGicsIndustry).GetField(e.ToString())!.GetCustomAttribute<GicsIndustryAttribute>(false)!.Parent).ToImmutableArray();
        static readonly ImmutableArray<eGicsSector>        _industryGroupParents = Enum<eGicsIndustryGroup>.Values.Select(e => typeof(eGicsIndustryGroup).GetField(e.ToString())!.GetCustomAttribute<GicsIndustryGroupAttribute>(false)!.Parent).ToImmutableArray();
        static readonly ImmutableCache<string, eGicsSubIndustry> _subIndustries = new(GetSubIndustryInternal);

        public static eGicsIndustry Parent(this eGicsSubIndustry obj)
            => _subIndustryParents[(int)obj];

        public static eGicsIndustryGroup Parent(this eGicsIndustry obj)
            => _industryParents[(int)obj];

        public static eGicsSector Parent(this eGicsIndustryGroup obj)
            => _industryGroupParents[(int)obj];

        /// <summary>
        /// RealEstate and Financials both map to eSector.Financials, so the eSector branch of
        /// GetSubIndustryInternal returns the first sub-industry found under either one. Any
        /// unlisted sector maps to NA.
        /// </summary>
        public static eSector ToSector(this eGicsSector sector) 
            => sector switch
               {
                   eGicsSector.Energy                 => eSector.Energy,
                   eGicsSector.Materials              => eSector.Basic_Materials,
                   eGicsSector.Industrials            => eSector.Industrials,
                   eGicsSector.ConsumerDiscretionary  => eSector.Consumer_Services,
                   eGicsSector.ConsumerStaples        => eSector.Consumer_Goods,
                   eGicsSector.HealthCare             => eSector.Healthcare,
                   eGicsSector.Financials             => eSector.Financials,
                   eGicsSector.InformationTechnology  => eSector.Technology,
                   eGicsSector.CommunicationServices  => eSector.Telecommunications,
                   eGicsSector.Utilities              => eSector.Utilities,
                   eGicsSector.RealEstate             => eSector.Financials,
                   eGicsSector.Government             => eSector.Government,
                   eGicsSector.Local_Governement      => eSector.Local_Government,
                   var _                              => eSector.NA
               };

        public static eGicsSubIndustry GetSubIndustry(string type) => _subIndustries[type];

        /// <summary>
        /// Tries the name at each level from finest to coarsest, then as an eSector. For a coarser
        /// level it returns the first sub-industry, in Enum.Values order, whose ancestor matches;
        /// for example, an industry name yields that industry's first sub-industry. First throws if
        /// a parsed level has no sub-industry under it, and an unparsable name returns NA.
        /// </summary>
        static eGicsSubIndustry GetSubIndustryInternal(string type)
        {
            // The levels are tried in order, so a name that parses at more than one level resolves
            // at the finest of them.
            if (Enum<eGicsSubIndustry>.TryParse(type) is { } subIndustry)
                return subIndustry;
            else if (Enum<eGicsIndustry>.TryParse(type) is { } industry)
                return Enum<eGicsSubIndustry>.Values.First(e => e.Parent() == industry);
            else if (Enum<eGicsIndustryGroup>.TryParse(type) is { } industryGroup)
                return Enum<eGicsSubIndustry>.Values.First(e => e.Parent().Parent() == industryGroup);
            else if (Enum<eGicsSector>.TryParse(type) is { } gicsSector)
                return Enum<eGicsSubIndustry>.Values.First(e => e.Parent().Parent().Parent() == gicsSector);
            else if (Enum<eSector>.TryParse(type) is { } sector)
                return Enum<eGicsSubIndustry>.Values.First(e => e.Parent().Parent().Parent().ToSector() == sector);
            else
                return eGicsSubIndustry.NA;
        }
    }
}
