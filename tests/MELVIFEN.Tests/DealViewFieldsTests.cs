using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// A new deal's screen is active, so it shows its Main tab, and the names that its views pass to LegFactory (IXLATRA, WPF,
/// not loaded here) find their fields where LegFactory.GetElement looks: a name on the leg when
/// LegViewModel.AllProperties (Period as Period_), ScheduleParamsViewModel.AllProperties or
/// ForwardStartingParamsViewModel.AllProperties holds it or it starts with Amort or Notional_Fixing, else on the deal; a
/// dotted name through PropertyAccessor&lt;LegViewModel&gt;.
/// </summary>
[Collection("DataProvider")]
public class DealViewFieldsTests
{
    static readonly string[] Schedule = ["Start_Date", "End_Date", "Notional", "Pay_CCY", "Calendar", "Payment_Gap", "Roll_Convention", "Schedule_Type", "Stub", "FirstRegularRollDate", "Amort_Type", "Amort_Start", "Amort_End", "Amort_Period", "Amort_Amount", "Amort_End_Notional", "Amort_Rate"];
    static readonly string[] FloatAux = ["Period", "Basis", "Fixing_Type", "Fixing_Gap", "Fixing_Calendar", "Payment_Gap", "Fixing_Ref", "Interpolated_Fixing", "Stub"];

    static void AssertFields(LegViewModel leg, params string[] names)
    {
        foreach (var name in names)
        {
            if (name.Contains('.'))
            {
                Assert.IsAssignableFrom<IBindableObject>(PropertyAccessor<LegViewModel>.GetPropertyAccessor(name).GetObject(leg));
                continue;
            }
            object owner = LegViewModel.AllProperties.Contains(name) || LegViewModel.AllProperties.Contains(name + "_") || ScheduleParamsViewModel.AllProperties.Contains(name)
                || ForwardStartingParamsViewModel.AllProperties.Contains(name) || name.StartsWith("Amort") || name.StartsWith("Notional_Fixing") ? leg : leg.DealRef;
            Assert.IsAssignableFrom<IBindableObject>((owner.GetType().TryGetPropertySafe(name) ?? owner.GetType().GetPropertySafe(name + "_")).GetValue(owner));
        }
    }

    static DealViewModel Open(MainViewModel main, eDealType type)
    {
        main.AddChildCommand.ExecuteSync(type);
        var deal = Assert.IsAssignableFrom<DealViewModel>(main.Children.Last());
        Assert.True(deal.Status.Value.IsActive());
        deal.InitProperties();
        return deal;
    }

    [Fact]
    public void A_new_swap_and_a_new_FX_option_are_active_and_the_fields_their_views_name_are_found_where_LegFactory_looks()
    {
        var main = DealViewModelTests.Start();
        var swap = Open(main, eDealType.Swap);
        var (floatLeg, fixedLeg) = (swap.Legs[0], swap.Legs[1]);
        AssertFields(fixedLeg, ["Pay_Rec", "Strike", "Period", "Basis", "Payment_Gap", "Stub", .. Schedule]);
        AssertFields(floatLeg, ["Pay_Rec", "SubType", "Underlying", "Margin", .. FloatAux, .. Schedule]);
        Assert.True(floatLeg.AreAllDefaultProperties(FloatAux));
        floatLeg.Fixing_Type.SetValue(eFixing.Average);
        Assert.False(floatLeg.AreAllDefaultProperties(FloatAux));

        var option = Open(main, eDealType.Fx_Option);
        AssertFields(option.Legs[0], "Buy_Sell", "Type", "Option_Style", "Underlying", "Expiry_Date", "Strike", "Margin", "Notional", "Notional_CCY",
            "Barrier_Type", "Barrier_Style", "Barrier_Observation", "Barrier", "Barrier2", "Start_Date", "End_Date", "Settlement", "Pay_CCY", "Payment_Gap",
            "Calendar", "Fixing_Ref", "IsForwardStart", "StrikeFixingDate", "StrikeRef", "ForwardType", "StrikeType");
        AssertFields(option.Legs[1], "Notional", "Pay_CCY", "End_Date", "Roll_Convention", "Calendar");
    }

    /// <summary>
    /// A deal of the type, set as the screen sets it, saved and loaded back.
    /// </summary>
    static DealViewModel SavedAndLoaded(MainViewModel main, eDealType type, Action<DealViewModel> set)
    {
        var deal = DealViewModel.Create(type, main);
        set(deal);
        var saved = deal.Save();
        return DealViewModel.Load(saved.DealIdSet, saved.DealId, main);
    }

    [Fact]
    public void A_legs_fixing_type_forward_start_FX_reset_swing_amounts_dividend_flag_notional_and_premium_are_read_back_as_the_screen_showed_them()
    {
        var main = PricingStandInTests.Start();
        decimal premium = 0;
        var cap = SavedAndLoaded(main, eDealType.CapFloor, d => { d.Legs[0].Fixing_Type.SetValue(eFixing.ARR); premium = d.Legs[1].Notional_; });
        Assert.Equal((eFixing.ARR, eBuySell.Buy, premium), (cap.Legs[0].Fixing_Type.Value, cap.Legs[1].Pay_Rec.Value, cap.Legs[1].Notional_));
        Assert.True(premium < 0);

        var option = SavedAndLoaded(main, eDealType.Fx_Option, d => { d.Legs[0].IsForwardStart.SetValue(true); d.Legs[0].StrikeFixingDate.SetValue(DateTime.Today.AddMonths(3)); });
        Assert.Equal((true, DateTime.Today.AddMonths(3)), (option.Legs[0].IsForwardStart.Value, option.Legs[0].StrikeFixingDate.Date));

        var nd = SavedAndLoaded(main, eDealType.Non_Deliverable_Swap, d => d.Legs[0].Notional_Fixing_Gap.SetValue(Period.Parse("3B")));
        Assert.Equal(Period.Parse("3B"), nd.Legs[0].Notional_Fixing_Gap.Value);

        var swing = SavedAndLoaded(main, eDealType.Commodity_Swing, d => { d.Legs[0].SwingParams!.MaxDailyAmount.SetValue(500m); d.Legs[0].SwingParams!.MinGlobalAmount.SetValue(1000m); });
        Assert.Equal((500m, 1000m), (swing.Legs[0].SwingParams!.MaxDailyAmount.Value, swing.Legs[0].SwingParams!.MinGlobalAmount.Value));

        var equitySwap = SavedAndLoaded(main, eDealType.Equity_Swap, d => d.Legs[0].EquityParams!.IncludeDividends.SetValue(false));
        Assert.False(equitySwap.Legs[0].EquityParams!.IncludeDividends.Value);

        var variance = SavedAndLoaded(main, eDealType.Fx_Variance_Swap, d => ((AssetVarianceSwapViewModel)d).VegaOrVarianceNotional.SetValue(250000m));
        Assert.Equal(250000m, variance.Legs[0].Notional_);
    }
}
