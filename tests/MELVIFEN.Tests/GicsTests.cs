using MELVIFEN;

namespace MELVIFEN.Tests;

public class GicsTests
{
    [Fact]
    public void Sub_industry_rolls_up_to_industry_group_sector_and_eSector()
    {
        var sub = eGicsExtensions.GetSubIndustry(nameof(eGicsSubIndustry.OilNGasDrilling));
        Assert.Equal(eGicsSubIndustry.OilNGasDrilling, sub);
        Assert.Equal(eGicsIndustry.EnergyEquipmentNServices, sub.Parent());
        Assert.Equal(eGicsSector.Energy, sub.Parent().Parent().Parent());
        Assert.Equal(eSector.Energy, sub.Parent().Parent().Parent().ToSector());
    }

    [Fact]
    public void A_broader_level_or_unknown_text_resolves_to_a_sub_industry()
    {
        var realEstate = eGicsExtensions.GetSubIndustry(nameof(eGicsSector.RealEstate));
        Assert.Equal(eGicsSector.RealEstate, realEstate.Parent().Parent().Parent());
        Assert.Equal(eSector.Financials, realEstate.Parent().Parent().Parent().ToSector());

        var tech = eGicsExtensions.GetSubIndustry(nameof(eSector.Technology));
        Assert.Equal(eGicsSector.InformationTechnology, tech.Parent().Parent().Parent());

        Assert.Equal(eGicsSubIndustry.NA, eGicsExtensions.GetSubIndustry("no such industry"));
    }
}
