using MELVIFEN.Data;

namespace MELVIFEN.Tests;

public class MarketDataSetTests
{
    [Fact]
    public void A_set_sorts_below_the_sets_it_inherits_from_and_a_root_names_itself()
    {
        var root = new MELVIFENMarketDataSet { Set_ = "MELVIFEN", Parent = "MELVIFEN" };
        root.ParentSet = root;
        var eod = new MELVIFENMarketDataSet { Set_ = "EOD", Parent = "MELVIFEN", ParentSet = root };
        var scenario = new MELVIFENMarketDataSet { Set_ = "Stress", Parent = "EOD", ParentSet = eod };
        var other = new MELVIFENMarketDataSet { Set_ = "Intraday", Parent = "MELVIFEN", ParentSet = root };
        var comparer = new SetInheritsFromComparer();

        Assert.True(scenario.InheritsFrom(root));
        Assert.False(root.InheritsFrom(scenario));
        Assert.False(root.InheritsFrom(root));
        Assert.Equal(ePartialComparison.Below, comparer.Compare(root, scenario));
        Assert.Equal(ePartialComparison.Above, comparer.Compare(scenario, eod));
        Assert.Equal(ePartialComparison.Indeterminate, comparer.Compare(other, scenario));
        // sets are the same set by superset and name
        Assert.Equal(ePartialComparison.Indeterminate, comparer.Compare(eod, new MELVIFENMarketDataSet { Set_ = "EOD", Parent = "MELVIFEN" }));
    }
}
