/*
 * A reusable leg panel with a Header dependency property that defaults to "Fixed_Leg". Its grids
 * are built from whatever LegViewModel becomes its data context.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using MELVIFEN;

namespace IXLATRA;

/// <summary>
/// Interaction logic for FixedLeg.xaml
/// </summary>
public partial class FixedLeg : UserControl
{
    public string Header
    {
        get { return (string)GetValue(HeaderProperty); }
        set { SetValue(HeaderProperty, value); }
    }

    public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(string), typeof(FixedLeg), new PropertyMetadata("Fixed_Leg"));    

    public FixedLeg()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Rebuilds both grids on each data-context change. A context that is not a LegViewModel,
    /// including null, returns without touching them, and exceptions are traced and swallowed.
    /// </summary>
    private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        try
        {
            var leg = DataContext as MELVIFEN.ViewModels.LegViewModel;
            if (leg is null) return;
            LegFactory.BuildGrid(gridMain, 90, 110, leg, ["Pay_Rec", "", "Strike"], ["Pay_Receive", "","Fixed_Rate"]);     
            // One array feeds both the auxiliary grid and the default check, so the expander test
            // covers exactly the fields shown.
            var fields = new[] { "Period", "Basis", "Payment_Gap", "Stub" };
            LegFactory.BuildGrid(gridAux, 90, 110, leg, fields, null);
            expander.IsExpanded = !leg.AreAllDefaultProperties(fields);
        }
        catch (Exception ex)
        {
            MELVIFENTrace.Write(ex);
        }
    }
}
