/*
 * Builds a leg's editing grids each time the data context becomes a LegViewModel, not in the
 * constructor, so the grids follow whichever leg is bound. Two dependency properties, Header and
 * DisplayPayReceive, change the layout. Any other context is ignored. Exceptions raised while the
 * grids are built go to the trace and do not escape the event handler.
 */
using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for FloatLeg.xaml
    /// </summary>
    public partial class FloatLeg : UserControl
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header",
                typeof(string), typeof(FloatLeg), new PropertyMetadata("Float_Leg"));

        /// <summary>
        /// Read only inside the data context handler and registered without a change callback, so
        /// it must be set before the context arrives to affect the grid; it defaults to true.
        /// </summary>
        public static readonly DependencyProperty DisplayPayReceiveProperty = DependencyProperty.Register("DisplayPayReceive",
                typeof(bool), typeof(FloatLeg), new PropertyMetadata(true));

        public string Header
        {
            get => (string)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public bool DisplayPayReceive
        {
            get => (bool)GetValue(DisplayPayReceiveProperty);
            set => SetValue(DisplayPayReceiveProperty, value);
        }

        public FloatLeg()
        {
            InitializeComponent();
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                if (DataContext is not LegViewModel lvm)
                {
                    return;
                }

                // When DisplayPayReceive is false, both arrays carry an empty string in the first
                // slot, so the other entries keep their positions.
                LegFactory.BuildGrid(gridFloatLeg, 90, 110, lvm,
                    [DisplayPayReceive ? "Pay_Rec" : "", "SubType", "Underlying", "Margin"],
                    [DisplayPayReceive ? "Pay_Receive" : "", "UndType", "Underlying", "Margin"]);

                var fixingFields = new[] { "Period", "Basis", "Fixing_Type", "Fixing_Gap", "Fixing_Calendar", "Payment_Gap", "Fixing_Ref", "Interpolated_Fixing", "Stub" };
                LegFactory.BuildGrid(gridFloatLegAux, 90, 110, lvm, fixingFields,
                    ["Period", "Basis", "Fixing_Type", "Fixing_Gap", "Calendar"]);

                // Expands when AreAllDefaultProperties returns false for the same field list that
                // built the auxiliary grid, and collapses otherwise.
                fixingExpander.IsExpanded = !lvm.AreAllDefaultProperties(fixingFields);
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
