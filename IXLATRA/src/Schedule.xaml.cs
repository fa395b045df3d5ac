/*
 * Displays one leg's schedule, schedule-auxiliary and amortisation grids, rebuilt each time the
 * DataContext changes. The type of the leg's DealRef chooses which fields appear. The DisplayCcy
 * dependency property adds the pay currency for deal types without a dedicated layout.
 */
using MELVIFEN;
using MELVIFEN.Data;
using DevExpress.PivotGrid;
using System;
using System.Windows;
using System.Windows.Controls;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    public partial class Schedule : UserControl
    {
        public bool DisplayCcy
        {
            get => (bool)GetValue(DisplayCcyProperty);
            set => SetValue(DisplayCcyProperty, value);
        }

        /// <summary>
        /// Defaults to true, so the currency column appears unless a caller sets it to false.
        /// </summary>
        public static readonly DependencyProperty DisplayCcyProperty = DependencyProperty.Register(nameof(DisplayCcy), typeof(bool), typeof(Schedule), new PropertyMetadata(true));

        public Schedule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds all three grids from the new DataContext; a DataContext that is not a
        /// LegViewModel, or a null one, throws inside the try and is only traced.
        /// </summary>
        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                var leg = (LegViewModel)DataContext;
                // Deal-type checks come before DisplayCcy, so DisplayCcy only matters for deal
                // types that match neither of the first two branches.
                if (leg.DealRef is AssetAutoCallableViewModel)
                {
                    LegFactory.BuildGrid(gridSchedule, 100, 110, leg, new[] { nameof(Leg.Start_Date), nameof(Leg.End_Date), nameof(Leg.Notional), nameof(AssetAutoCallableViewModel.Underlying), nameof(Leg.Denomination_CCY), nameof(Leg.Fixing_Ref) });
                }
                else if (leg.DealRef is CommoditySwapViewModel || leg.DealRef is CommoditySwaptionViewModel)
                {
                    // The dotted string names the nested property
                    // CommodityParams.NotionalFrequency.
                    LegFactory.BuildGrid(gridSchedule, 100, 110, leg, new[] { nameof(Leg.Start_Date), nameof(Leg.End_Date), nameof(Leg.Notional), nameof(Leg.Unit), nameof(CommodityLegViewModel.CommodityParams) + "." + nameof(CommodityParametersViewModel.NotionalFrequency), nameof(Leg.Period), nameof(Leg.Basis) });
                }
                else if (DisplayCcy)
                {
                    LegFactory.BuildGrid(gridSchedule, 100, 110, leg, new[] { nameof(Leg.Start_Date), nameof(Leg.End_Date), nameof(Leg.Notional), nameof(Leg.Pay_CCY) }, new[] { nameof(Leg.Start_Date), nameof(Leg.End_Date), nameof(Leg.Notional), nameof(Leg.Currency) });
                }
                else
                {
                    LegFactory.BuildGrid(gridSchedule, 100, 110, leg, new[] { nameof(Leg.Start_Date), nameof(Leg.End_Date), nameof(Leg.Notional) });
                }

                // These three deal types show Payment_Gap in place of FirstRegularRollDate; a
                // CommoditySwaptionViewModel therefore gets the commodity schedule fields but the
                // default auxiliary fields.
                if (leg.DealRef is SwaptionViewModel || leg.DealRef is CommoditySwapViewModel || leg.DealRef is ForwardSwaptionViewModel)
                {
                    LegFactory.BuildGrid(gridScheduleAux, 100, 110, leg, new[] { nameof(Leg.Calendar), nameof(Leg.Payment_Gap), nameof(Leg.Roll_Convention), nameof(Leg.Schedule_Type), nameof(Leg.Stub) }, new[] { nameof(Leg.Calendar), nameof(Leg.Payment_Gap), nameof(Leg.Roll), nameof(Leg.Schedule_Type), nameof(Leg.Stub) });
                }
                else
                {
                    LegFactory.BuildGrid(gridScheduleAux, 100, 110, leg, new[] { nameof(Leg.Calendar), nameof(Leg.Roll_Convention), nameof(Leg.Schedule_Type), nameof(Leg.Stub), nameof(Leg.FirstRegularRollDate) }, new[] { nameof(Leg.Calendar), nameof(Leg.Roll), nameof(Leg.Schedule_Type), nameof(Leg.Stub), nameof(Leg.FirstRegularRollDate) });
                }

                // A ForwardSwaptionViewModel gets no amortisation grid, though amortExpander is
                // still set below.
                if (!(leg.DealRef is ForwardSwaptionViewModel))
                {
                    LegFactory.BuildGrid(gridAmort, 100, 110, leg, new[] { nameof(Leg.Amort_Type), nameof(Leg.Amort_Start), nameof(Leg.Amort_End), nameof(Leg.Amort_Period), nameof(Leg.Amort_Amount), nameof(Leg.Amort_End_Notional), nameof(Leg.Amort_Rate) }, new[] { nameof(Leg.Type), nameof(Leg.Start_Date), nameof(Leg.End_Date), nameof(Leg.Periodicity), nameof(Leg.Amount), nameof(Leg.Final_Notional), nameof(Leg.Rate) });
                }

                if (leg.DealRef is DealMultiLegViewModel)
                {
                    LegFactory.AddViewCustomizedNotionalsButton(gridAmort);
                }
              
                amortExpander.IsExpanded = leg.Amort_Type.Value != eAmortization.None;
                // Covers the union of both auxiliary layouts, six fields, so either layout opens
                // the section when any shown field is not at its default.
                schedExpander.IsExpanded = !leg.AreAllDefaultProperties(nameof(Leg.Calendar), nameof(Leg.Payment_Gap), nameof(Leg.Roll_Convention), nameof(Leg.Schedule_Type), nameof(Leg.Stub), nameof(Leg.FirstRegularRollDate));
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
