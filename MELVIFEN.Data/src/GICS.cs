/*
 * Encodes a three-level industry classification as three enums: sector, industry group and
 * industry. Each member carries an attribute holding a numeric Code and a display FullName, and
 * every group and industry also names a Parent member one level up. Starting from any industry,
 * its group and then its sector are reached through these Parent values, read from the attribute
 * and not from the enum's own integer. Codes nest, so a child's code is its parent's code times
 * 100 plus a two-digit suffix: Software 451030 sits under group 4510, which sits under sector 45.
 * Government, Local_Governement, Index and Other follow the same nesting from small sector codes
 * 3, 2, 1 and 0.
 */
using System.Text.Json.Serialization;

namespace MELVIFEN
{
    /// <summary>
    /// Underlying values run densely from 0 to 14 in declaration order and are unrelated to Code,
    /// so (int)eGicsSector.Materials is 1 while its Code is 15. Converting between the two goes
    /// through the attribute, and a new member needs both an unused underlying value and an unused
    /// code.
    /// </summary>
    public enum eGicsSector
    {
        /// <summary>
        /// Standard sector codes are two-digit steps of five from 10 to 60, and each is the leading
        /// prefix of every group and industry code beneath it.
        /// </summary>
        [Gics(Code = (int)10, FullName = "Energy")]
        Energy = 0,

        [Gics(Code = (int)15, FullName = "Materials")]
        Materials = 1,

        [Gics(Code = (int)20, FullName = "Industrials")]
        Industrials = 2,

        [Gics(Code = (int)25, FullName = "Consumer Discretionary")]
        ConsumerDiscretionary = 3,

        [Gics(Code = (int)30, FullName = "Consumer Staples")]
        ConsumerStaples = 4,

        [Gics(Code = (int)35, FullName = "Health Care")]
        HealthCare = 5,

        [Gics(Code = (int)40, FullName = "Financials")]
        Financials = 6,

        [Gics(Code = (int)45, FullName = "Information Technology")]
        InformationTechnology = 7,

        [Gics(Code = (int)50, FullName = "Communication Services")]
        CommunicationServices = 8,

        [Gics(Code = (int)55, FullName = "Utilities")]
        Utilities = 9,

        [Gics(Code = (int)60, FullName = "Real Estate")]
        RealEstate = 10,

        /// <summary>
        /// These members use single-digit codes outside the 10–60 range, so their descendants get
        /// shorter codes. Government's group is 110 (1 × 100 + 10) and its industry is 11010 (110 ×
        /// 100 + 10).
        /// </summary>
        [Gics(Code = (int)1, FullName = "Government")]
        Government = 11,
        [Gics(Code = (int)2, FullName = "Local Governement")]
        Local_Governement = 12,
        [Gics(Code = (int)3, FullName = "Index")]
        Index = 13,

        /// <summary>
        /// Other has Code 0, which makes its group code 10 and its industry code 1010. Those
        /// numbers also occur at other levels: 10 is the Energy sector and 1010 the Energy group. A
        /// code is therefore unique only within one enum and must be read together with its level.
        /// </summary>
        [Gics(Code = (int)0, FullName = "Other")]
        Other = 14,
    }
    /// <summary>
    /// Each group's Parent is a typed eGicsSector member rather than a number, so the link is
    /// checked by the compiler. The four-digit Code equals the parent's code times 100 plus a
    /// multiple of 10: Capital Goods is 2010 = 20 × 100 + 10 under Industrials.
    /// </summary>
    public enum eGicsIndustryGroup
    {
        /// <summary>
        /// Energy and Materials each have a single group, whose code is the sector code followed by
        /// 10, giving 1010 and 1510.
        /// </summary>
        [GicsIndustryGroup(Code = (int)1010, FullName = "Energy", Parent = eGicsSector.Energy)]
        Energy = 0,

        [GicsIndustryGroup(Code = (int)1510, FullName = "Materials", Parent = eGicsSector.Materials)]
        Materials = 1,

        /// <summary>
        /// Industrials has three groups, 2010, 2020 and 2030, so the last two digits count up in
        /// tens within one sector.
        /// </summary>
        [GicsIndustryGroup(Code = (int)2010, FullName = "Capital Goods", Parent = eGicsSector.Industrials)]
        CapitalGoods = 2,

        [GicsIndustryGroup(Code = (int)2020, FullName = "Commercial  & Professional Services", Parent = eGicsSector.Industrials)]
        CommercialNProfessionalServices = 3,

        [GicsIndustryGroup(Code = (int)2030, FullName = "Transportation", Parent = eGicsSector.Industrials)]
        Transportation = 4,

        [GicsIndustryGroup(Code = (int)2510, FullName = "Automobiles & Components", Parent = eGicsSector.ConsumerDiscretionary)]
        AutomobilesNComponents = 5,

        [GicsIndustryGroup(Code = (int)2520, FullName = "Consumer Durables & Apparel", Parent = eGicsSector.ConsumerDiscretionary)]
        ConsumerDurablesNApparel = 6,

        [GicsIndustryGroup(Code = (int)2530, FullName = "Consumer Services", Parent = eGicsSector.ConsumerDiscretionary)]
        ConsumerServices = 7,

        /// <summary>
        /// Suffixes need not be consecutive: Retailing is 2550 and no 2540 member exists, so code
        /// arithmetic cannot assume dense suffixes.
        /// </summary>
        [GicsIndustryGroup(Code = (int)2550, FullName = "Retailing", Parent = eGicsSector.ConsumerDiscretionary)]
        Retailing = 8,

        [GicsIndustryGroup(Code = (int)3010, FullName = "Food & Staples Retailing", Parent = eGicsSector.ConsumerStaples)]
        FoodNStaplesRetailing = 9,

        [GicsIndustryGroup(Code = (int)3020, FullName = "Food, Beverage & Tobacco", Parent = eGicsSector.ConsumerStaples)]
        Food_BeverageNTobacco = 10,

        [GicsIndustryGroup(Code = (int)3030, FullName = "Household & Personal Products", Parent = eGicsSector.ConsumerStaples)]
        HouseholdNPersonalProducts = 11,

        [GicsIndustryGroup(Code = (int)3510, FullName = "Health Care Equipment & Services", Parent = eGicsSector.HealthCare)]
        HealthCareEquipmentNServices = 12,

        [GicsIndustryGroup(Code = (int)3520, FullName = "Pharmaceuticals, Biotechnology & Life Sciences", Parent = eGicsSector.HealthCare)]
        Pharmaceuticals_BiotechnologyNLifeSciences = 13,

        [GicsIndustryGroup(Code = (int)4010, FullName = "Banks", Parent = eGicsSector.Financials)]
        Banks = 14,

        [GicsIndustryGroup(Code = (int)4020, FullName = "Diversified Financials", Parent = eGicsSector.Financials)]
        DiversifiedFinancials = 15,

        [GicsIndustryGroup(Code = (int)4030, FullName = "Insurance", Parent = eGicsSector.Financials)]
        Insurance = 16,

        [GicsIndustryGroup(Code = (int)4510, FullName = "Software & Services", Parent = eGicsSector.InformationTechnology)]
        SoftwareNServices = 17,

        [GicsIndustryGroup(Code = (int)4520, FullName = "Technology Hardware & Equipment", Parent = eGicsSector.InformationTechnology)]
        TechnologyHardwareNEquipment = 18,

        [GicsIndustryGroup(Code = (int)4530, FullName = "Semiconductors & Semiconductor Equipment", Parent = eGicsSector.InformationTechnology)]
        SemiconductorsNSemiconductorEquipment = 19,

        [GicsIndustryGroup(Code = (int)5010, FullName = "Telecommunication Services", Parent = eGicsSector.CommunicationServices)]
        TelecommunicationServices = 20,

        [GicsIndustryGroup(Code = (int)5020, FullName = "Media & Entertainment", Parent = eGicsSector.CommunicationServices)]
        MediaNEntertainment = 21,

        [GicsIndustryGroup(Code = (int)5510, FullName = "Utilities", Parent = eGicsSector.Utilities)]
        Utilities = 22,

        [GicsIndustryGroup(Code = (int)6010, FullName = "Real Estate", Parent = eGicsSector.RealEstate)]
        RealEstate = 23,

        /// <summary>
        /// Government's group code 110 follows the same parent × 100 + 10 rule as the standard
        /// groups, although the result has only three digits.
        /// </summary>
        [GicsIndustryGroup(Code = (int)110, FullName = "Government", Parent = eGicsSector.Government)]
        Government = 24,
        [GicsIndustryGroup(Code = (int)210, FullName = "Local Governement", Parent = eGicsSector.Local_Governement)]
        Local_Governement = 25,
        [GicsIndustryGroup(Code = (int)310, FullName = "Index", Parent = eGicsSector.Index)]
        Index = 26,
        /// <summary>
        /// Other's group has Code 10 and Parent eGicsSector.Other. As the last member, its
        /// underlying value 27 is the highest, so this enum spans 0 to 27.
        /// </summary>
        [GicsIndustryGroup(Code = (int)10, FullName = "Other", Parent = eGicsSector.Other)]
        Other = 27,
    }

    /// <summary>
    /// Industries are the leaf level, with underlying values 0 to 72 in declaration order and
    /// six-digit codes on the standard branches. Each Parent is an eGicsIndustryGroup, and the
    /// sector follows from that group's own Parent.
    /// </summary>
    public enum eGicsIndustry
    {
        /// <summary>
        /// Integer division by 100 walks up the code chain: 101010 / 100 = 1010 is the Energy
        /// group, and 1010 / 100 = 10 is the Energy sector.
        /// </summary>
        [GicsIndustry(Code = (int)101010, FullName = "Energy Equipment & Services", Parent = eGicsIndustryGroup.Energy)]
        EnergyEquipmentNServices = 0,

        [GicsIndustry(Code = (int)101020, FullName = "Oil, Gas & Consumable Fuels", Parent = eGicsIndustryGroup.Energy)]
        Oil_GasNConsumableFuels = 1,

        [GicsIndustry(Code = (int)151010, FullName = "Chemicals", Parent = eGicsIndustryGroup.Materials)]
        Chemicals = 2,

        [GicsIndustry(Code = (int)151020, FullName = "Construction Materials", Parent = eGicsIndustryGroup.Materials)]
        ConstructionMaterials = 3,

        [GicsIndustry(Code = (int)151030, FullName = "Containers & Packaging", Parent = eGicsIndustryGroup.Materials)]
        ContainersNPackaging = 4,

        [GicsIndustry(Code = (int)151040, FullName = "Metals & Mining", Parent = eGicsIndustryGroup.Materials)]
        MetalsNMining = 5,

        [GicsIndustry(Code = (int)151050, FullName = "Paper & Forest Products", Parent = eGicsIndustryGroup.Materials)]
        PaperNForestProducts = 6,

        [GicsIndustry(Code = (int)201010, FullName = "Aerospace & Defense", Parent = eGicsIndustryGroup.CapitalGoods)]
        AerospaceNDefense = 7,

        [GicsIndustry(Code = (int)201020, FullName = "Building Products", Parent = eGicsIndustryGroup.CapitalGoods)]
        BuildingProducts = 8,

        [GicsIndustry(Code = (int)201030, FullName = "Construction & Engineering", Parent = eGicsIndustryGroup.CapitalGoods)]
        ConstructionNEngineering = 9,

        [GicsIndustry(Code = (int)201040, FullName = "Electrical Equipment", Parent = eGicsIndustryGroup.CapitalGoods)]
        ElectricalEquipment = 10,

        [GicsIndustry(Code = (int)201050, FullName = "Industrial Conglomerates", Parent = eGicsIndustryGroup.CapitalGoods)]
        IndustrialConglomerates = 11,

        [GicsIndustry(Code = (int)201060, FullName = "Machinery", Parent = eGicsIndustryGroup.CapitalGoods)]
        Machinery = 12,

        [GicsIndustry(Code = (int)201070, FullName = "Trading Companies & Distributors", Parent = eGicsIndustryGroup.CapitalGoods)]
        TradingCompaniesNDistributors = 13,

        [GicsIndustry(Code = (int)202010, FullName = "Commercial Services & Supplies", Parent = eGicsIndustryGroup.CommercialNProfessionalServices)]
        CommercialServicesNSupplies = 14,

        [GicsIndustry(Code = (int)202020, FullName = "Professional Services", Parent = eGicsIndustryGroup.CommercialNProfessionalServices)]
        ProfessionalServices = 15,

        [GicsIndustry(Code = (int)203010, FullName = "Air Freight & Logistics", Parent = eGicsIndustryGroup.Transportation)]
        AirFreightNLogistics = 16,

        [GicsIndustry(Code = (int)203020, FullName = "Airlines", Parent = eGicsIndustryGroup.Transportation)]
        Airlines = 17,

        [GicsIndustry(Code = (int)203030, FullName = "Marine", Parent = eGicsIndustryGroup.Transportation)]
        Marine = 18,

        [GicsIndustry(Code = (int)203040, FullName = "Road & Rail", Parent = eGicsIndustryGroup.Transportation)]
        RoadNRail = 19,

        [GicsIndustry(Code = (int)203050, FullName = "Transportation Infrastructure", Parent = eGicsIndustryGroup.Transportation)]
        TransportationInfrastructure = 20,

        [GicsIndustry(Code = (int)251010, FullName = "Auto Components", Parent = eGicsIndustryGroup.AutomobilesNComponents)]
        AutoComponents = 21,

        [GicsIndustry(Code = (int)251020, FullName = "Automobiles", Parent = eGicsIndustryGroup.AutomobilesNComponents)]
        Automobiles = 22,

        [GicsIndustry(Code = (int)252010, FullName = "Household Durables", Parent = eGicsIndustryGroup.ConsumerDurablesNApparel)]
        HouseholdDurables = 23,

        [GicsIndustry(Code = (int)252020, FullName = "Leisure Products", Parent = eGicsIndustryGroup.ConsumerDurablesNApparel)]
        LeisureProducts = 24,

        [GicsIndustry(Code = (int)252030, FullName = "Textiles, Apparel & Luxury Goods", Parent = eGicsIndustryGroup.ConsumerDurablesNApparel)]
        Textiles_ApparelNLuxuryGoods = 25,

        [GicsIndustry(Code = (int)253010, FullName = "Hotels, Restaurants & Leisure", Parent = eGicsIndustryGroup.ConsumerServices)]
        Hotels_RestaurantsNLeisure = 26,

        [GicsIndustry(Code = (int)253020, FullName = "Diversified Consumer Services", Parent = eGicsIndustryGroup.ConsumerServices)]
        DiversifiedConsumerServices = 27,

        [GicsIndustry(Code = (int)255010, FullName = "Distributors", Parent = eGicsIndustryGroup.Retailing)]
        Distributors = 28,

        [GicsIndustry(Code = (int)255020, FullName = "Internet & Direct Marketing Retail", Parent = eGicsIndustryGroup.Retailing)]
        InternetNDirectMarketingRetail = 29,

        [GicsIndustry(Code = (int)255030, FullName = "Multiline Retail", Parent = eGicsIndustryGroup.Retailing)]
        MultilineRetail = 30,

        [GicsIndustry(Code = (int)255040, FullName = "Specialty Retail", Parent = eGicsIndustryGroup.Retailing)]
        SpecialtyRetail = 31,

        /// <summary>
        /// A group with a single industry repeats its name one level down and gets the group code
        /// followed by 10, as with 3010 and 301010 here.
        /// </summary>
        [GicsIndustry(Code = (int)301010, FullName = "Food & Staples Retailing", Parent = eGicsIndustryGroup.FoodNStaplesRetailing)]
        FoodNStaplesRetailing = 32,

        [GicsIndustry(Code = (int)302010, FullName = "Beverages", Parent = eGicsIndustryGroup.Food_BeverageNTobacco)]
        Beverages = 33,

        [GicsIndustry(Code = (int)302020, FullName = "Food Products", Parent = eGicsIndustryGroup.Food_BeverageNTobacco)]
        FoodProducts = 34,

        [GicsIndustry(Code = (int)302030, FullName = "Tobacco", Parent = eGicsIndustryGroup.Food_BeverageNTobacco)]
        Tobacco = 35,

        [GicsIndustry(Code = (int)303010, FullName = "Household Products", Parent = eGicsIndustryGroup.HouseholdNPersonalProducts)]
        HouseholdProducts = 36,

        [GicsIndustry(Code = (int)303020, FullName = "Personal Products", Parent = eGicsIndustryGroup.HouseholdNPersonalProducts)]
        PersonalProducts = 37,

        [GicsIndustry(Code = (int)351010, FullName = "Health Care Equipment & Supplies", Parent = eGicsIndustryGroup.HealthCareEquipmentNServices)]
        HealthCareEquipmentNSupplies = 38,

        [GicsIndustry(Code = (int)351020, FullName = "Health Care Providers & Services", Parent = eGicsIndustryGroup.HealthCareEquipmentNServices)]
        HealthCareProvidersNServices = 39,

        [GicsIndustry(Code = (int)351030, FullName = "Health Care Technology", Parent = eGicsIndustryGroup.HealthCareEquipmentNServices)]
        HealthCareTechnology = 40,

        [GicsIndustry(Code = (int)352010, FullName = "Biotechnology", Parent = eGicsIndustryGroup.Pharmaceuticals_BiotechnologyNLifeSciences)]
        Biotechnology = 41,

        [GicsIndustry(Code = (int)352020, FullName = "Pharmaceuticals", Parent = eGicsIndustryGroup.Pharmaceuticals_BiotechnologyNLifeSciences)]
        Pharmaceuticals = 42,

        [GicsIndustry(Code = (int)352030, FullName = "Life Sciences Tools & Services", Parent = eGicsIndustryGroup.Pharmaceuticals_BiotechnologyNLifeSciences)]
        LifeSciencesToolsNServices = 43,

        /// <summary>
        /// Names repeat across levels, so eGicsIndustry.Banks and eGicsIndustryGroup.Banks are
        /// members of different types. Only the Parent value ties industry 401010 to group 4010.
        /// </summary>
        [GicsIndustry(Code = (int)401010, FullName = "Banks", Parent = eGicsIndustryGroup.Banks)]
        Banks = 44,

        [GicsIndustry(Code = (int)401020, FullName = "Thrifts & Mortgage Finance", Parent = eGicsIndustryGroup.Banks)]
        ThriftsNMortgageFinance = 45,

        [GicsIndustry(Code = (int)402010, FullName = "Diversified Financial Services", Parent = eGicsIndustryGroup.DiversifiedFinancials)]
        DiversifiedFinancialServices = 46,

        [GicsIndustry(Code = (int)402020, FullName = "Consumer Finance", Parent = eGicsIndustryGroup.DiversifiedFinancials)]
        ConsumerFinance = 47,

        [GicsIndustry(Code = (int)402030, FullName = "Capital Markets", Parent = eGicsIndustryGroup.DiversifiedFinancials)]
        CapitalMarkets = 48,

        [GicsIndustry(Code = (int)402040, FullName = "Mortgage Real Estate Investment _Trusts (REITs)", Parent = eGicsIndustryGroup.DiversifiedFinancials)]
        MortgageRealEstateInvestment_Trusts_REITs = 49,

        [GicsIndustry(Code = (int)403010, FullName = "Insurance", Parent = eGicsIndustryGroup.Insurance)]
        Insurance = 50,

        /// <summary>
        /// This group's first industry is 451020 and no 451010 member exists, so the first child's
        /// code is not always the parent code times 100 plus 10.
        /// </summary>
        [GicsIndustry(Code = (int)451020, FullName = "IT Services", Parent = eGicsIndustryGroup.SoftwareNServices)]
        ITServices = 51,

        [GicsIndustry(Code = (int)451030, FullName = "Software", Parent = eGicsIndustryGroup.SoftwareNServices)]
        Software = 52,

        [GicsIndustry(Code = (int)452010, FullName = "Communications Equipment", Parent = eGicsIndustryGroup.TechnologyHardwareNEquipment)]
        CommunicationsEquipment = 53,

        [GicsIndustry(Code = (int)452020, FullName = "Technology Hardware, Storage & Peripherals", Parent = eGicsIndustryGroup.TechnologyHardwareNEquipment)]
        TechnologyHardware_StorageNPeripherals = 54,

        [GicsIndustry(Code = (int)452030, FullName = "Electronic Equipment, Instruments & Components", Parent = eGicsIndustryGroup.TechnologyHardwareNEquipment)]
        ElectronicEquipment_InstrumentsNComponents = 55,

        [GicsIndustry(Code = (int)453010, FullName = "Semiconductors & Semiconductor Equipment", Parent = eGicsIndustryGroup.SemiconductorsNSemiconductorEquipment)]
        SemiconductorsNSemiconductorEquipment = 56,

        [GicsIndustry(Code = (int)501010, FullName = "Diversified Telecommunication Services", Parent = eGicsIndustryGroup.TelecommunicationServices)]
        DiversifiedTelecommunicationServices = 57,

        [GicsIndustry(Code = (int)501020, FullName = "Wireless Telecommunication Services", Parent = eGicsIndustryGroup.TelecommunicationServices)]
        WirelessTelecommunicationServices = 58,

        [GicsIndustry(Code = (int)502010, FullName = "Media", Parent = eGicsIndustryGroup.MediaNEntertainment)]
        Media = 59,

        [GicsIndustry(Code = (int)502020, FullName = "Entertainment", Parent = eGicsIndustryGroup.MediaNEntertainment)]
        Entertainment = 60,

        [GicsIndustry(Code = (int)502030, FullName = "Interactive Media & Services", Parent = eGicsIndustryGroup.MediaNEntertainment)]
        InteractiveMediaNServices = 61,

        [GicsIndustry(Code = (int)551010, FullName = "Electric Utilities", Parent = eGicsIndustryGroup.Utilities)]
        ElectricUtilities = 62,

        [GicsIndustry(Code = (int)551020, FullName = "Gas Utilities", Parent = eGicsIndustryGroup.Utilities)]
        GasUtilities = 63,

        [GicsIndustry(Code = (int)551030, FullName = "Multi-Utilities", Parent = eGicsIndustryGroup.Utilities)]
        MultiUtilities = 64,

        [GicsIndustry(Code = (int)551040, FullName = "Water Utilities", Parent = eGicsIndustryGroup.Utilities)]
        WaterUtilities = 65,

        [GicsIndustry(Code = (int)551050, FullName = "Independent Power and Renewable Electricity Producers", Parent = eGicsIndustryGroup.Utilities)]
        IndependentPowerandRenewableElectricityProducers = 66,

        [GicsIndustry(Code = (int)601010, FullName = "Equity Real Estate _Investment Trusts _(REITs)", Parent = eGicsIndustryGroup.RealEstate)]
        EquityRealEstate_InvestmentTrusts__REITs = 67,

        [GicsIndustry(Code = (int)601020, FullName = "Real Estate Management & Development", Parent = eGicsIndustryGroup.RealEstate)]
        RealEstateManagementNDevelopment = 68,

        /// <summary>
        /// Government's industry code 11010 is group code 110 times 100 plus 10, giving five digits
        /// rather than six. Any check on code length would misplace the Government,
        /// Local_Governement and Index branches.
        /// </summary>
        [GicsIndustry(Code = (int)11010, FullName = "Government", Parent = eGicsIndustryGroup.Government)]
        Government = 69,

        [GicsIndustry(Code = (int)21010, FullName = "Local Governement", Parent = eGicsIndustryGroup.Local_Governement)]
        Local_Governement = 70,

        [GicsIndustry(Code = (int)31010, FullName = "Index", Parent = eGicsIndustryGroup.Index)]
        Index = 71,

        /// <summary>
        /// Other's industry code 1010 is group code 10 times 100 plus 10, and this member holds the
        /// highest underlying value, 72. Numerically it equals eGicsIndustryGroup.Energy's code, so
        /// a lookup by code alone must know which enum it searches.
        /// </summary>
        [GicsIndustry(Code = (int)1010, FullName = "Other", Parent = eGicsIndustryGroup.Other)]
        Other = 72,
    }
}
