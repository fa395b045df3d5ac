/*
 * Lists sub-industries as enum members, each carrying a GicsSubIndustry attribute with a numeric
 * Code, a display FullName and a Parent member of eGicsIndustry, so the enum holds the whole
 * sub-industry table and its link to the industry level. Code and the enum's own integer are
 * separate. Members take no explicit values, so their integers run from 0 to 161 in declaration
 * order, while Code holds the classification number. The type is read and written as JSON through
 * EnumToStringJsonConverter<eGicsSubIndustry>, named on the type. Code, FullName and Parent are
 * available only through reflection over each member's custom attribute.
 */
using System;
using System.Linq;
using System.Text.Json.Serialization;

namespace MELVIFEN
{
    /// <summary>
    /// System.Text.Json uses the named converter for every eGicsSubIndustry value it reads or
    /// writes, including enum properties on other types. It does so in place of the serializer's
    /// default, which writes the underlying integer.
    /// </summary>
    [JsonConverter(typeof(EnumToStringJsonConverter<eGicsSubIndustry>))]
    public enum eGicsSubIndustry {
        /// <summary>
        /// As the first member, OilNGasDrilling has integer 0. So default(eGicsSubIndustry), an
        /// unset field or a zeroed array slot reads as OilNGasDrilling, not NA. Codes in this block
        /// have eight digits, and sub-industries under one Parent share the first six: 10101010 and
        /// 10101020 both start with 101010 under EnergyEquipmentNServices.
        /// </summary>
        [GicsSubIndustry(Code = 10101010, FullName = "Oil & Gas Drilling", Parent = eGicsIndustry.EnergyEquipmentNServices)]
        OilNGasDrilling,
        [GicsSubIndustry(Code = 10101020, FullName = "Oil & Gas Equipment & Services", Parent = eGicsIndustry.EnergyEquipmentNServices)]
        OilNGasEquipmentNServices,
        /// <summary>
        /// Parent changes to Oil_GasNConsumableFuels here, and the six-digit prefix moves with it
        /// from 101010 to 101020. The last two digits then step by ten, 10 through 50, across the
        /// five members of this Parent.
        /// </summary>
        [GicsSubIndustry(Code = 10102010, FullName = "Integrated Oil & Gas", Parent = eGicsIndustry.Oil_GasNConsumableFuels)]
        IntegratedOilNGas,
        [GicsSubIndustry(Code = 10102020, FullName = "Oil & Gas Exploration & Production", Parent = eGicsIndustry.Oil_GasNConsumableFuels)]
        OilNGasExplorationNProduction,
        [GicsSubIndustry(Code = 10102030, FullName = "Oil & Gas Refining & Marketing", Parent = eGicsIndustry.Oil_GasNConsumableFuels)]
        OilNGasRefiningNMarketing,
        [GicsSubIndustry(Code = 10102040, FullName = "Oil & Gas Storage & Transportation", Parent = eGicsIndustry.Oil_GasNConsumableFuels)]
        OilNGasStorageNTransportation,
        [GicsSubIndustry(Code = 10102050, FullName = "Coal & Consumable Fuels", Parent = eGicsIndustry.Oil_GasNConsumableFuels)]
        CoalNConsumableFuels,
        /// <summary>
        /// CommodityChemicals has integer 7, because OilNGasDrilling (0) through
        /// CoalNConsumableFuels (6) come before it. Adding or removing any member above shifts this
        /// integer and every later one, while each Code stays as written.
        /// </summary>
        [GicsSubIndustry(Code = 15101010, FullName = "Commodity Chemicals", Parent = eGicsIndustry.Chemicals)]
        CommodityChemicals,
        [GicsSubIndustry(Code = 15101020, FullName = "Diversified Chemicals", Parent = eGicsIndustry.Chemicals)]
        DiversifiedChemicals,
        [GicsSubIndustry(Code = 15101030, FullName = "Fertilizers & Agricultural Chemicals", Parent = eGicsIndustry.Chemicals)]
        FertilizersNAgriculturalChemicals,
        [GicsSubIndustry(Code = 15101040, FullName = "Industrial Gases", Parent = eGicsIndustry.Chemicals)]
        IndustrialGases,
        [GicsSubIndustry(Code = 15101050, FullName = "Specialty Chemicals", Parent = eGicsIndustry.Chemicals)]
        SpecialtyChemicals,
        /// <summary>
        /// A sub-industry can be the only child of its Parent and share its name, as
        /// ConstructionMaterials does under eGicsIndustry.ConstructionMaterials. The two are
        /// distinct enum types with no implicit conversion, and the only link between them is the
        /// Parent value.
        /// </summary>
        [GicsSubIndustry(Code = 15102010, FullName = "Construction Materials", Parent = eGicsIndustry.ConstructionMaterials)]
        ConstructionMaterials,
        [GicsSubIndustry(Code = 15103010, FullName = "Metal & Glass Containers", Parent = eGicsIndustry.ContainersNPackaging)]
        MetalNGlassContainers,
        [GicsSubIndustry(Code = 15103020, FullName = "Paper Packaging", Parent = eGicsIndustry.ContainersNPackaging)]
        PaperPackaging,
        [GicsSubIndustry(Code = 15104010, FullName = "Aluminum", Parent = eGicsIndustry.MetalsNMining)]
        Aluminum,
        [GicsSubIndustry(Code = 15104020, FullName = "Diversified Metals & Mining", Parent = eGicsIndustry.MetalsNMining)]
        DiversifiedMetalsNMining,
        /// <summary>
        /// Codes need not be multiples of ten. Copper takes 15104025, between 15104020 and
        /// 15104030, so a code cannot be derived from a member's position or rounded to the nearest
        /// ten. Copper's integer is 17.
        /// </summary>
        [GicsSubIndustry(Code = 15104025, FullName = "Copper", Parent = eGicsIndustry.MetalsNMining)]
        Copper,
        [GicsSubIndustry(Code = 15104030, FullName = "Gold", Parent = eGicsIndustry.MetalsNMining)]
        Gold,
        [GicsSubIndustry(Code = 15104040, FullName = "Precious Metals & Minerals", Parent = eGicsIndustry.MetalsNMining)]
        PreciousMetalsNMinerals,
        /// <summary>
        /// Silver at 15104045 is another odd step. The seven MetalsNMining members run 15104010,
        /// 020, 025, 030, 040, 045 and 050, all with the prefix 151040.
        /// </summary>
        [GicsSubIndustry(Code = 15104045, FullName = "Silver", Parent = eGicsIndustry.MetalsNMining)]
        Silver,
        [GicsSubIndustry(Code = 15104050, FullName = "Steel", Parent = eGicsIndustry.MetalsNMining)]
        Steel,
        [GicsSubIndustry(Code = 15105010, FullName = "Forest Products", Parent = eGicsIndustry.PaperNForestProducts)]
        ForestProducts,
        [GicsSubIndustry(Code = 15105020, FullName = "Paper Products", Parent = eGicsIndustry.PaperNForestProducts)]
        PaperProducts,
        /// <summary>
        /// AerospaceNDefense, at 20101010, opens the codes that begin with 20. As the only member
        /// under its Parent, it shares its name with that eGicsIndustry member.
        /// </summary>
        [GicsSubIndustry(Code = 20101010, FullName = "Aerospace & Defense", Parent = eGicsIndustry.AerospaceNDefense)]
        AerospaceNDefense,
        [GicsSubIndustry(Code = 20102010, FullName = "Building Products", Parent = eGicsIndustry.BuildingProducts)]
        BuildingProducts,
        [GicsSubIndustry(Code = 20103010, FullName = "Construction & Engineering", Parent = eGicsIndustry.ConstructionNEngineering)]
        ConstructionNEngineering,
        [GicsSubIndustry(Code = 20104010, FullName = "Electrical Components & Equipment", Parent = eGicsIndustry.ElectricalEquipment)]
        ElectricalComponentsNEquipment,
        [GicsSubIndustry(Code = 20104020, FullName = "Heavy Electrical Equipment", Parent = eGicsIndustry.ElectricalEquipment)]
        HeavyElectricalEquipment,
        [GicsSubIndustry(Code = 20105010, FullName = "Industrial Conglomerates", Parent = eGicsIndustry.IndustrialConglomerates)]
        IndustrialConglomerates,
        /// <summary>
        /// The Machinery codes end in 10, 15 and 20: 20106010, 20106015 and 20106020 all share the
        /// prefix 201060.
        /// </summary>
        [GicsSubIndustry(Code = 20106010, FullName = "Construction Machinery & Heavy Trucks", Parent = eGicsIndustry.Machinery)]
        ConstructionMachineryNHeavyTrucks,
        [GicsSubIndustry(Code = 20106015, FullName = "Agricultural & Farm Machinery", Parent = eGicsIndustry.Machinery)]
        AgriculturalNFarmMachinery,
        [GicsSubIndustry(Code = 20106020, FullName = "Industrial Machinery", Parent = eGicsIndustry.Machinery)]
        IndustrialMachinery,
        [GicsSubIndustry(Code = 20107010, FullName = "Trading Companies & Distributors", Parent = eGicsIndustry.TradingCompaniesNDistributors)]
        TradingCompaniesNDistributors,
        /// <summary>
        /// Codes under CommercialServicesNSupplies start at 20201010 and then jump to 20201050.
        /// Walking codes in steps of ten would therefore hit numbers that no member carries.
        /// </summary>
        [GicsSubIndustry(Code = 20201010, FullName = "Commercial Printing", Parent = eGicsIndustry.CommercialServicesNSupplies)]
        CommercialPrinting,
        [GicsSubIndustry(Code = 20201050, FullName = "Environmental & Facilities Services", Parent = eGicsIndustry.CommercialServicesNSupplies)]
        EnvironmentalNFacilitiesServices,
        [GicsSubIndustry(Code = 20201060, FullName = "Office Services & Supplies", Parent = eGicsIndustry.CommercialServicesNSupplies)]
        OfficeServicesNSupplies,
        [GicsSubIndustry(Code = 20201070, FullName = "Diversified Support Services", Parent = eGicsIndustry.CommercialServicesNSupplies)]
        DiversifiedSupportServices,
        [GicsSubIndustry(Code = 20201080, FullName = "Security & Alarm Services", Parent = eGicsIndustry.CommercialServicesNSupplies)]
        SecurityNAlarmServices,
        /// <summary>
        /// Code and Parent are stored separately in each attribute. Editing one without the other
        /// leaves the six-digit prefix pointing to one group and Parent to another. Here both
        /// ProfessionalServices members use the prefix 202020.
        /// </summary>
        [GicsSubIndustry(Code = 20202010, FullName = "Human Resource & Employment Services", Parent = eGicsIndustry.ProfessionalServices)]
        HumanResourceNEmploymentServices,
        [GicsSubIndustry(Code = 20202020, FullName = "Research & Consulting Services", Parent = eGicsIndustry.ProfessionalServices)]
        ResearchNConsultingServices,
        [GicsSubIndustry(Code = 20301010, FullName = "Air Freight & Logistics", Parent = eGicsIndustry.AirFreightNLogistics)]
        AirFreightNLogistics,
        [GicsSubIndustry(Code = 20302010, FullName = "Airlines", Parent = eGicsIndustry.Airlines)]
        Airlines,
        [GicsSubIndustry(Code = 20303010, FullName = "Marine", Parent = eGicsIndustry.Marine)]
        Marine,
        /// <summary>
        /// Railroads and Trucking share the Parent RoadNRail, so grouping by Parent puts them
        /// together even though neither name matches the parent's name.
        /// </summary>
        [GicsSubIndustry(Code = 20304010, FullName = "Railroads", Parent = eGicsIndustry.RoadNRail)]
        Railroads,
        [GicsSubIndustry(Code = 20304020, FullName = "Trucking", Parent = eGicsIndustry.RoadNRail)]
        Trucking,
        [GicsSubIndustry(Code = 20305010, FullName = "Airport Services", Parent = eGicsIndustry.TransportationInfrastructure)]
        AirportServices,
        [GicsSubIndustry(Code = 20305020, FullName = "Highways & Railtracks", Parent = eGicsIndustry.TransportationInfrastructure)]
        HighwaysNRailtracks,
        [GicsSubIndustry(Code = 20305030, FullName = "Marine Ports & Services", Parent = eGicsIndustry.TransportationInfrastructure)]
        MarinePortsNServices,
        /// <summary>
        /// The codes beginning with 25 open here. AutoComponents holds AutoPartsNEquipment
        /// (25101010, integer 49) and TiresNRubber (25101020, integer 50).
        /// </summary>
        [GicsSubIndustry(Code = 25101010, FullName = "Auto Parts & Equipment", Parent = eGicsIndustry.AutoComponents)]
        AutoPartsNEquipment,
        [GicsSubIndustry(Code = 25101020, FullName = "Tires & Rubber", Parent = eGicsIndustry.AutoComponents)]
        TiresNRubber,
        [GicsSubIndustry(Code = 25102010, FullName = "Automobile Manufacturers", Parent = eGicsIndustry.Automobiles)]
        AutomobileManufacturers,
        [GicsSubIndustry(Code = 25102020, FullName = "Motorcycle Manufacturers", Parent = eGicsIndustry.Automobiles)]
        MotorcycleManufacturers,
        [GicsSubIndustry(Code = 25201010, FullName = "Consumer Electronics", Parent = eGicsIndustry.HouseholdDurables)]
        ConsumerElectronics,
        [GicsSubIndustry(Code = 25201020, FullName = "Home Furnishings", Parent = eGicsIndustry.HouseholdDurables)]
        HomeFurnishings,
        [GicsSubIndustry(Code = 25201030, FullName = "Homebuilding", Parent = eGicsIndustry.HouseholdDurables)]
        Homebuilding,
        [GicsSubIndustry(Code = 25201040, FullName = "Household Appliances", Parent = eGicsIndustry.HouseholdDurables)]
        HouseholdAppliances,
        [GicsSubIndustry(Code = 25201050, FullName = "Housewares & Specialties", Parent = eGicsIndustry.HouseholdDurables)]
        HousewaresNSpecialties,
        [GicsSubIndustry(Code = 25202010, FullName = "Leisure Products", Parent = eGicsIndustry.LeisureProducts)]
        LeisureProducts,
        /// <summary>
        /// FullName can contain a comma, as "Apparel, Accessories &amp; Luxury Goods" does. Text
        /// built by joining FullName values with commas therefore cannot be split back apart on
        /// commas.
        /// </summary>
        [GicsSubIndustry(Code = 25203010, FullName = "Apparel, Accessories & Luxury Goods", Parent = eGicsIndustry.Textiles_ApparelNLuxuryGoods)]
        Apparel_AccessoriesNLuxuryGoods,
        [GicsSubIndustry(Code = 25203020, FullName = "Footwear", Parent = eGicsIndustry.Textiles_ApparelNLuxuryGoods)]
        Footwear,
        [GicsSubIndustry(Code = 25203030, FullName = "Textiles", Parent = eGicsIndustry.Textiles_ApparelNLuxuryGoods)]
        Textiles,
        [GicsSubIndustry(Code = 25301010, FullName = "Casinos & Gaming", Parent = eGicsIndustry.Hotels_RestaurantsNLeisure)]
        CasinosNGaming,
        [GicsSubIndustry(Code = 25301020, FullName = "Hotels, Resorts & Cruise Lines", Parent = eGicsIndustry.Hotels_RestaurantsNLeisure)]
        Hotels_ResortsNCruiseLines,
        [GicsSubIndustry(Code = 25301030, FullName = "Leisure Facilities", Parent = eGicsIndustry.Hotels_RestaurantsNLeisure)]
        LeisureFacilities,
        [GicsSubIndustry(Code = 25301040, FullName = "Restaurants", Parent = eGicsIndustry.Hotels_RestaurantsNLeisure)]
        Restaurants,
        [GicsSubIndustry(Code = 25302010, FullName = "Education Services", Parent = eGicsIndustry.DiversifiedConsumerServices)]
        EducationServices,
        [GicsSubIndustry(Code = 25302020, FullName = "Specialized Consumer Services", Parent = eGicsIndustry.DiversifiedConsumerServices)]
        SpecializedConsumerServices,
        /// <summary>
        /// Distributors (25501010) and InternetNDirectMarketingRetail (25502020) each sit alone
        /// under their Parent. The second code ends in 20, not 10, so the last two digits do not
        /// always start at 10 within a Parent.
        /// </summary>
        [GicsSubIndustry(Code = 25501010, FullName = "Distributors", Parent = eGicsIndustry.Distributors)]
        Distributors,
        [GicsSubIndustry(Code = 25502020, FullName = "Internet & Direct Marketing Retail", Parent = eGicsIndustry.InternetNDirectMarketingRetail)]
        InternetNDirectMarketingRetail,
        [GicsSubIndustry(Code = 25503010, FullName = "Department Stores", Parent = eGicsIndustry.MultilineRetail)]
        DepartmentStores,
        [GicsSubIndustry(Code = 25503020, FullName = "General Merchandise Stores", Parent = eGicsIndustry.MultilineRetail)]
        GeneralMerchandiseStores,
        /// <summary>
        /// SpecialtyRetail has six members, from 25504010 to 25504060 in steps of ten, with
        /// integers 72 to 77.
        /// </summary>
        [GicsSubIndustry(Code = 25504010, FullName = "Apparel Retail", Parent = eGicsIndustry.SpecialtyRetail)]
        ApparelRetail,
        [GicsSubIndustry(Code = 25504020, FullName = "Computer & Electronics Retail", Parent = eGicsIndustry.SpecialtyRetail)]
        ComputerNElectronicsRetail,
        [GicsSubIndustry(Code = 25504030, FullName = "Home Improvement Retail", Parent = eGicsIndustry.SpecialtyRetail)]
        HomeImprovementRetail,
        [GicsSubIndustry(Code = 25504040, FullName = "Specialty Stores", Parent = eGicsIndustry.SpecialtyRetail)]
        SpecialtyStores,
        [GicsSubIndustry(Code = 25504050, FullName = "Automotive Retail", Parent = eGicsIndustry.SpecialtyRetail)]
        AutomotiveRetail,
        [GicsSubIndustry(Code = 25504060, FullName = "Homefurnishing Retail", Parent = eGicsIndustry.SpecialtyRetail)]
        HomefurnishingRetail,
        /// <summary>
        /// Several FullName values contain "Distributors" under different Parents, such as Food
        /// Distributors here, Health Care Distributors and Technology Distributors further down.
        /// Matching on that text therefore catches members from several industries.
        /// </summary>
        [GicsSubIndustry(Code = 30101010, FullName = "Drug Retail", Parent = eGicsIndustry.FoodNStaplesRetailing)]
        DrugRetail,
        [GicsSubIndustry(Code = 30101020, FullName = "Food Distributors", Parent = eGicsIndustry.FoodNStaplesRetailing)]
        FoodDistributors,
        [GicsSubIndustry(Code = 30101030, FullName = "Food Retail", Parent = eGicsIndustry.FoodNStaplesRetailing)]
        FoodRetail,
        [GicsSubIndustry(Code = 30101040, FullName = "Hypermarkets & Super Centers", Parent = eGicsIndustry.FoodNStaplesRetailing)]
        HypermarketsNSuperCenters,
        [GicsSubIndustry(Code = 30201010, FullName = "Brewers", Parent = eGicsIndustry.Beverages)]
        Brewers,
        [GicsSubIndustry(Code = 30201020, FullName = "Distillers & Vintners", Parent = eGicsIndustry.Beverages)]
        DistillersNVintners,
        [GicsSubIndustry(Code = 30201030, FullName = "Soft Drinks", Parent = eGicsIndustry.Beverages)]
        SoftDrinks,
        [GicsSubIndustry(Code = 30202010, FullName = "Agricultural Products", Parent = eGicsIndustry.FoodProducts)]
        AgriculturalProducts,
        /// <summary>
        /// PackagedFoodsNMeats takes 30202030, directly after 30202010. No member carries 30202020.
        /// </summary>
        [GicsSubIndustry(Code = 30202030, FullName = "Packaged Foods & Meats", Parent = eGicsIndustry.FoodProducts)]
        PackagedFoodsNMeats,
        [GicsSubIndustry(Code = 30203010, FullName = "Tobacco", Parent = eGicsIndustry.Tobacco)]
        Tobacco,
        /// <summary>
        /// HouseholdProducts (30301010) and the earlier HouseholdDurables members (252010xx) have
        /// different Parents and different leading digits, despite their similar names.
        /// </summary>
        [GicsSubIndustry(Code = 30301010, FullName = "Household Products", Parent = eGicsIndustry.HouseholdProducts)]
        HouseholdProducts,
        [GicsSubIndustry(Code = 30302010, FullName = "Personal Products", Parent = eGicsIndustry.PersonalProducts)]
        PersonalProducts,
        [GicsSubIndustry(Code = 35101010, FullName = "Health Care Equipment", Parent = eGicsIndustry.HealthCareEquipmentNSupplies)]
        HealthCareEquipment,
        [GicsSubIndustry(Code = 35101020, FullName = "Health Care Supplies", Parent = eGicsIndustry.HealthCareEquipmentNSupplies)]
        HealthCareSupplies,
        [GicsSubIndustry(Code = 35102010, FullName = "Health Care Distributors", Parent = eGicsIndustry.HealthCareProvidersNServices)]
        HealthCareDistributors,
        [GicsSubIndustry(Code = 35102015, FullName = "Health Care  Services", Parent = eGicsIndustry.HealthCareProvidersNServices)]
        HealthCareServices,
        [GicsSubIndustry(Code = 35102020, FullName = "Health Care Facilities", Parent = eGicsIndustry.HealthCareProvidersNServices)]
        HealthCareFacilities,
        [GicsSubIndustry(Code = 35102030, FullName = "Managed Health Care", Parent = eGicsIndustry.HealthCareProvidersNServices)]
        ManagedHealthCare,
        [GicsSubIndustry(Code = 35103010, FullName = "Health Care Technology", Parent = eGicsIndustry.HealthCareTechnology)]
        HealthCareTechnology,
        /// <summary>
        /// Biotechnology, Pharmaceuticals and LifeSciencesToolsNServices are each the only member
        /// under a Parent of the same name, so a lookup by any of these parents returns one member.
        /// </summary>
        [GicsSubIndustry(Code = 35201010, FullName = "Biotechnology", Parent = eGicsIndustry.Biotechnology)]
        Biotechnology,
        [GicsSubIndustry(Code = 35202010, FullName = "Pharmaceuticals", Parent = eGicsIndustry.Pharmaceuticals)]
        Pharmaceuticals,
        [GicsSubIndustry(Code = 35203010, FullName = "Life Sciences Tools & Services", Parent = eGicsIndustry.LifeSciencesToolsNServices)]
        LifeSciencesToolsNServices,
        /// <summary>
        /// Banks holds 40101010 and 40101015, with integers 100 and 101. Any member inserted
        /// earlier in the list moves both integers.
        /// </summary>
        [GicsSubIndustry(Code = 40101010, FullName = "Diversified Banks", Parent = eGicsIndustry.Banks)]
        DiversifiedBanks,
        [GicsSubIndustry(Code = 40101015, FullName = "Regional Banks", Parent = eGicsIndustry.Banks)]
        RegionalBanks,
        [GicsSubIndustry(Code = 40102010, FullName = "Thrifts & Mortgage Finance", Parent = eGicsIndustry.ThriftsNMortgageFinance)]
        ThriftsNMortgageFinance,
        /// <summary>
        /// OtherDiversifiedFinancialServices starts at 40201020, and no member carries 40201010.
        /// </summary>
        [GicsSubIndustry(Code = 40201020, FullName = "Other Diversified Financial Services", Parent = eGicsIndustry.DiversifiedFinancialServices)]
        OtherDiversifiedFinancialServices,
        [GicsSubIndustry(Code = 40201030, FullName = "Multi-Sector Holdings", Parent = eGicsIndustry.DiversifiedFinancialServices)]
        MultiSectorHoldings,
        [GicsSubIndustry(Code = 40201040, FullName = "Specialized Finance", Parent = eGicsIndustry.DiversifiedFinancialServices)]
        SpecializedFinance,
        [GicsSubIndustry(Code = 40202010, FullName = "Consumer Finance", Parent = eGicsIndustry.ConsumerFinance)]
        ConsumerFinance,
        /// <summary>
        /// CapitalMarkets holds four members, 40203010 to 40203040, all with the prefix 402030.
        /// AssetManagementNCustodyBanks has "Banks" in its name but falls under CapitalMarkets, so
        /// filtering by Parent and filtering by name give different sets.
        /// </summary>
        [GicsSubIndustry(Code = 40203010, FullName = "Asset Management & Custody Banks", Parent = eGicsIndustry.CapitalMarkets)]
        AssetManagementNCustodyBanks,
        [GicsSubIndustry(Code = 40203020, FullName = "Investment Banking & Brokerage", Parent = eGicsIndustry.CapitalMarkets)]
        InvestmentBankingNBrokerage,
        [GicsSubIndustry(Code = 40203030, FullName = "Diversified Capital Markets", Parent = eGicsIndustry.CapitalMarkets)]
        DiversifiedCapitalMarkets,
        [GicsSubIndustry(Code = 40203040, FullName = "Financial Exchanges & Data", Parent = eGicsIndustry.CapitalMarkets)]
        FinancialExchangesNData, 
        /// <summary>
        /// MortgageREITs has the prefix 402040 under a financial Parent, while the REIT members
        /// near the end use 601010 under EquityRealEstate_InvestmentTrusts__REITs. Grouping by
        /// Parent or by leading digits keeps the two apart.
        /// </summary>
        [GicsSubIndustry(Code = 40204010, FullName = "Mortgage REITs", Parent = eGicsIndustry.MortgageRealEstateInvestment_Trusts_REITs)]
        MortgageREITs,
        [GicsSubIndustry(Code = 40301010, FullName = "Insurance Brokers", Parent = eGicsIndustry.Insurance)]
        InsuranceBrokers,
        [GicsSubIndustry(Code = 40301020, FullName = "Life & Health Insurance", Parent = eGicsIndustry.Insurance)]
        LifeNHealthInsurance,
        [GicsSubIndustry(Code = 40301030, FullName = "Multi-line Insurance", Parent = eGicsIndustry.Insurance)]
        MultilineInsurance,
        [GicsSubIndustry(Code = 40301040, FullName = "Property & Casualty Insurance", Parent = eGicsIndustry.Insurance)]
        PropertyNCasualtyInsurance,
        [GicsSubIndustry(Code = 40301050, FullName = "Reinsurance", Parent = eGicsIndustry.Insurance)]
        Reinsurance, 
        /// <summary>
        /// ITServices starts at 45102010. No member's code falls between 40301050 and 45102010.
        /// </summary>
        [GicsSubIndustry(Code = 45102010, FullName = "IT Consulting & Other Services", Parent = eGicsIndustry.ITServices)]
        ITConsultingNOtherServices,
        [GicsSubIndustry(Code = 45102020, FullName = "Data Processing & Outsourced Services", Parent = eGicsIndustry.ITServices)]
        DataProcessingNOutsourcedServices,
        [GicsSubIndustry(Code = 45102030, FullName = "Internet Services & Infrastructure", Parent = eGicsIndustry.ITServices)]
        InternetServicesNInfrastructure,
        [GicsSubIndustry(Code = 45103010, FullName = "Application Software", Parent = eGicsIndustry.Software)]
        ApplicationSoftware,
        [GicsSubIndustry(Code = 45103020, FullName = "Systems Software", Parent = eGicsIndustry.Software)]
        SystemsSoftware,
        [GicsSubIndustry(Code = 45201020, FullName = "Communications Equipment", Parent = eGicsIndustry.CommunicationsEquipment)]
        CommunicationsEquipment,
        [GicsSubIndustry(Code = 45202030, FullName = "Technology Hardware, Storage & Peripherals", Parent = eGicsIndustry.TechnologyHardware_StorageNPeripherals)]
        TechnologyHardware_StorageNPeripherals,
        [GicsSubIndustry(Code = 45203010, FullName = "Electronic Equipment & Instruments ", Parent = eGicsIndustry.ElectronicEquipment_InstrumentsNComponents)]
        ElectronicEquipmentNInstruments,
        [GicsSubIndustry(Code = 45203015, FullName = "Electronic Components", Parent = eGicsIndustry.ElectronicEquipment_InstrumentsNComponents)]
        ElectronicComponents,
        [GicsSubIndustry(Code = 45203020, FullName = "Electronic Manufacturing Services", Parent = eGicsIndustry.ElectronicEquipment_InstrumentsNComponents)]
        ElectronicManufacturingServices,
        [GicsSubIndustry(Code = 45203030, FullName = "Technology Distributors", Parent = eGicsIndustry.ElectronicEquipment_InstrumentsNComponents)]
        TechnologyDistributors,
        /// <summary>
        /// The semiconductor members close the codes beginning with 45; Semiconductors, at
        /// 45301020, has integer 129.
        /// </summary>
        [GicsSubIndustry(Code = 45301010, FullName = "Semiconductor Equipment ", Parent = eGicsIndustry.SemiconductorsNSemiconductorEquipment)]
        SemiconductorEquipment,
        [GicsSubIndustry(Code = 45301020, FullName = "Semiconductors", Parent = eGicsIndustry.SemiconductorsNSemiconductorEquipment)]
        Semiconductors,
        /// <summary>
        /// The ten members from AlternativeCarriers (130) to InteractiveMediaNServices (139) all
        /// have codes beginning with 50. They are spread over five Parent values.
        /// </summary>
        [GicsSubIndustry(Code = 50101010, FullName = "Alternative Carriers", Parent = eGicsIndustry.DiversifiedTelecommunicationServices)]
        AlternativeCarriers,
        [GicsSubIndustry(Code = 50101020, FullName = "Integrated Telecommunication Services", Parent = eGicsIndustry.DiversifiedTelecommunicationServices)]
        IntegratedTelecommunicationServices,
        [GicsSubIndustry(Code = 50102010, FullName = "Wireless Telecommunication Services", Parent = eGicsIndustry.WirelessTelecommunicationServices)]
        WirelessTelecommunicationServices,
        [GicsSubIndustry(Code = 50201010, FullName = "Advertising", Parent = eGicsIndustry.Media)]
        Advertising,
        [GicsSubIndustry(Code = 50201020, FullName = "Broadcasting", Parent = eGicsIndustry.Media)]
        Broadcasting,
        [GicsSubIndustry(Code = 50201030, FullName = "Cable & Satellite", Parent = eGicsIndustry.Media)]
        CableNSatellite,
        [GicsSubIndustry(Code = 50201040, FullName = "Publishing", Parent = eGicsIndustry.Media)]
        Publishing,
        [GicsSubIndustry(Code = 50202010, FullName = "Movies & Entertainment", Parent = eGicsIndustry.Entertainment)]
        MoviesNEntertainment,
        [GicsSubIndustry(Code = 50202020, FullName = "Interactive Home Entertainment", Parent = eGicsIndustry.Entertainment)]
        InteractiveHomeEntertainment,
        [GicsSubIndustry(Code = 50203010, FullName = "Interactive Media & Services", Parent = eGicsIndustry.InteractiveMediaNServices)]
        InteractiveMediaNServices,
        /// <summary>
        /// Each utility Parent here holds one member, except
        /// IndependentPowerandRenewableElectricityProducers, which holds two (55105010 and
        /// 55105020).
        /// </summary>
        [GicsSubIndustry(Code = 55101010, FullName = "Electric Utilities", Parent = eGicsIndustry.ElectricUtilities)]
        ElectricUtilities,
        [GicsSubIndustry(Code = 55102010, FullName = "Gas Utilities", Parent = eGicsIndustry.GasUtilities)]
        GasUtilities,
        [GicsSubIndustry(Code = 55103010, FullName = "Multi-Utilities", Parent = eGicsIndustry.MultiUtilities)]
        MultiUtilities,
        [GicsSubIndustry(Code = 55104010, FullName = "Water Utilities", Parent = eGicsIndustry.WaterUtilities)]
        WaterUtilities,
        [GicsSubIndustry(Code = 55105010, FullName = "Independent Power Producers & Energy Traders", Parent = eGicsIndustry.IndependentPowerandRenewableElectricityProducers)]
        IndependentPowerProducersNEnergyTraders,
        [GicsSubIndustry(Code = 55105020, FullName = "Renewable Electricity ", Parent = eGicsIndustry.IndependentPowerandRenewableElectricityProducers)]
        RenewableElectricity,
        /// <summary>
        /// The eight EquityRealEstate_InvestmentTrusts__REITs members run from 60101010 to 60101080
        /// in steps of ten, with integers 146 to 153.
        /// </summary>
        [GicsSubIndustry(Code = 60101010, FullName = "Diversified REITs", Parent = eGicsIndustry.EquityRealEstate_InvestmentTrusts__REITs)]
        DiversifiedREITs,
        [GicsSubIndustry(Code = 60101020, FullName = "Industrial REITs", Parent = eGicsIndustry.EquityRealEstate_InvestmentTrusts__REITs)]
        IndustrialREITs,
        [GicsSubIndustry(Code = 60101030, FullName = "Hotel & Resort REITs ", Parent = eGicsIndustry.EquityRealEstate_InvestmentTrusts__REITs)]
        HotelNResortREITs,
        [GicsSubIndustry(Code = 60101040, FullName = "Office REITs ", Parent = eGicsIndustry.EquityRealEstate_InvestmentTrusts__REITs)]
        OfficeREITs,
        [GicsSubIndustry(Code = 60101050, FullName = "Health Care REITs ", Parent = eGicsIndustry.EquityRealEstate_InvestmentTrusts__REITs)]
        HealthCareREITs,
        [GicsSubIndustry(Code = 60101060, FullName = "Residential REITs", Parent = eGicsIndustry.EquityRealEstate_InvestmentTrusts__REITs)]
        ResidentialREITs,
        [GicsSubIndustry(Code = 60101070, FullName = "Retail REITs", Parent = eGicsIndustry.EquityRealEstate_InvestmentTrusts__REITs)]
        RetailREITs,
        [GicsSubIndustry(Code = 60101080, FullName = "Specialized REITs ", Parent = eGicsIndustry.EquityRealEstate_InvestmentTrusts__REITs)]
        SpecializedREITs,
        /// <summary>
        /// RealEstateManagementNDevelopment holds the four 601020xx codes. RealEstateServices, at
        /// 60102040, has the highest Code in the enum.
        /// </summary>
        [GicsSubIndustry(Code = 60102010, FullName = "Diversified Real Estate Activities ", Parent = eGicsIndustry.RealEstateManagementNDevelopment)]
        DiversifiedRealEstateActivities,
        [GicsSubIndustry(Code = 60102020, FullName = "Real Estate Operating Companies", Parent = eGicsIndustry.RealEstateManagementNDevelopment)]
        RealEstateOperatingCompanies,
        [GicsSubIndustry(Code = 60102030, FullName = "Real Estate Development ", Parent = eGicsIndustry.RealEstateManagementNDevelopment)]
        RealEstateDevelopment,
        [GicsSubIndustry(Code = 60102040, FullName = "Real Estate Services ", Parent = eGicsIndustry.RealEstateManagementNDevelopment)]
        RealEstateServices, 
        /// <summary>
        /// Ascending Code order breaks from here. Government takes 1101010, a seven-digit value far
        /// below the preceding 60102040, so sorting by integer and sorting by Code give different
        /// orders for the last four members. Each of these four has a Parent of matching name.
        /// </summary>
        [GicsSubIndustry(Code = 1101010, FullName = "Government", Parent = eGicsIndustry.Government)]
        Government,
        [GicsSubIndustry(Code = 2101010, FullName = "Local Governement", Parent = eGicsIndustry.Local_Governement)]
        Local_Governement,
        /// <summary>
        /// Government, Local_Governement and Index have codes 1101010, 2101010 and 3101010, which
        /// differ only in the leading digit.
        /// </summary>
        [GicsSubIndustry(Code = 3101010, FullName = "Index", Parent = eGicsIndustry.Index)]
        Index,
        /// <summary>
        /// NA is the last member, integer 161 of 162 members. It has the shortest Code, the
        /// six-digit 101010, and the FullName "Other" under eGicsIndustry.Other. It is not the
        /// default value; OilNGasDrilling, at 0, is.
        /// </summary>
        [GicsSubIndustry(Code = 101010, FullName = "Other", Parent = eGicsIndustry.Other)]
        NA
    }
}
