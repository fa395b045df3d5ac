/*
 * Builds the editing form for a single-asset option deal. The AssetOptionViewModel becomes the
 * data context, and LegFactory.BuildGrid fills each XAML grid from one of the deal's legs. The
 * first leg supplies the main terms, barrier, settlement, averaging and forward-start grids. The
 * second leg supplies the premium grid, so the view model needs at least two legs. The deal type
 * picks the main-grid fields, and leg values decide which expanders start open or hidden.
 */
using MELVIFEN;
using MELVIFEN.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for AssetOptionView.xaml
    /// </summary>
    public partial class AssetOptionView : UserControl
    {
        /// <summary>
        /// There is no null check, so a null view model throws a NullReferenceException at the
        /// first read of dvm.Type, after DataContext has already been set.
        /// </summary>
        public AssetOptionView( AssetOptionViewModel dvm )
        {
            // This must run before any grid or expander is touched, because gridMain,
            // barrierExpander and the rest come from the XAML it loads.
            InitializeComponent();

            this.DataContext = dvm;
            // These shared sizes go to BuildGrid for the main and barrier grids only; the later
            // grids pass their own smaller pairs such as 100 by 110 or 90 by 110.
            var w = 140;
            var h = 140;

            // Only the four option types below fill gridMain. Any other deal type leaves it empty,
            // but the barrier, details, forward-start and premium grids are still built.
            if ( dvm.Type == MELVIFEN.eDealType.Fx_Option )
            {
                // FX options list Notional_CCY and no Denomination_CCY, and pass null for the
                // second list.
                LegFactory.BuildGrid( gridMain, w, h, dvm.Legs[0],
                    new List<string>
                    {
                        nameof(MELVIFEN.Leg.Buy_Sell),
                        nameof(MELVIFEN.Leg.Type),
                        nameof(MELVIFEN.Leg.Option_Style),
                        nameof(MELVIFEN.Leg.Underlying),
                        nameof(MELVIFEN.Leg.Expiry_Date),
                        nameof(MELVIFEN.Leg.Strike),
                        nameof(MELVIFEN.Leg.Margin),
                        nameof(MELVIFEN.Leg.Notional),
                        nameof(MELVIFEN.Leg.Notional_CCY)
                    },
                    null
                );
            }
            else if ( dvm.Type == MELVIFEN.eDealType.Commodity_Option )
            {
                // Commodity options add Denomination_CCY and Unit. The second list lines up by
                // position, so the Commodity entry sits beside Underlying and "Amount" beside
                // Notional.
                LegFactory.BuildGrid( gridMain, w, h, dvm.Legs[ 0 ],
                    new List<string>
                    {
                        nameof(MELVIFEN.Leg.Buy_Sell),
                        nameof(MELVIFEN.Leg.Type),
                        nameof(MELVIFEN.Leg.Option_Style),
                        nameof(MELVIFEN.Leg.Underlying),
                        nameof(MELVIFEN.Leg.Denomination_CCY),
                        nameof(MELVIFEN.Leg.Expiry_Date),
                        nameof(MELVIFEN.Leg.Strike),
                        nameof(MELVIFEN.Leg.Margin),
                        nameof(MELVIFEN.Leg.Notional),
                        nameof(MELVIFEN.Leg.Unit)
                    },
                    new List<string>
                    {
                        null,
                        null,
                        null,
                        nameof(MELVIFEN.AssetUnderlyings.Commodity),
                        null,
                        null,
                        null,
                        null,
                        "Amount",
                        null,
                        null
                    }
                );
            }
            else if ( dvm.Type == MELVIFEN.eDealType.Equity_Option )
            {
                // Equity and crypto options use the same nine fields and differ only in the
                // underlying entry, Equity here against CryptoCurrency below.
                LegFactory.BuildGrid( gridMain, w, h, dvm.Legs[ 0 ],
                    new List<string>
                    {
                        nameof(MELVIFEN.Leg.Buy_Sell),
                        nameof(MELVIFEN.Leg.Type),
                        nameof(MELVIFEN.Leg.Option_Style),
                        nameof(MELVIFEN.Leg.Underlying),
                        nameof(MELVIFEN.Leg.Denomination_CCY),
                        nameof(MELVIFEN.Leg.Expiry_Date),
                        nameof(MELVIFEN.Leg.Strike),
                        nameof(MELVIFEN.Leg.Margin),
                        nameof(MELVIFEN.Leg.Notional)
                    },
                    new List<string>
                    {
                        null,
                        null,
                        null,
                        nameof(MELVIFEN.AssetUnderlyings.Equity),
                        null,
                        null,
                        null,
                        null,
                        "Amount"
                    }
                );
            }
            else if( dvm.Type == MELVIFEN.eDealType.Crypto_Option )
            {
                LegFactory.BuildGrid( gridMain, w, h, dvm.Legs[ 0 ],
                    new List<string>
                    {
                        nameof(MELVIFEN.Leg.Buy_Sell),
                        nameof(MELVIFEN.Leg.Type),
                        nameof(MELVIFEN.Leg.Option_Style),
                        nameof(MELVIFEN.Leg.Underlying),
                        nameof(MELVIFEN.Leg.Denomination_CCY),
                        nameof(MELVIFEN.Leg.Expiry_Date),
                        nameof(MELVIFEN.Leg.Strike),
                        nameof(MELVIFEN.Leg.Margin),
                        nameof(MELVIFEN.Leg.Notional)
                    },
                    new List<string>
                    {
                        null,
                        null,
                        null,
                        nameof(MELVIFEN.AssetUnderlyings.CryptoCurrency),
                        null,
                        null,
                        null,
                        null,
                        "Amount"
                    }
                );
            }

            // The barrier grid is built for every deal type. Start_Date and End_Date are paired
            // with "WindowStart" and "WindowEnd" in the second list.
            LegFactory.BuildGrid( gridBarrier, w, h, dvm.Legs[ 0 ],
                new List<string>
                {
                    nameof(MELVIFEN.Leg.Barrier_Type),
                    nameof(MELVIFEN.Leg.Barrier_Style),
                    nameof(MELVIFEN.Leg.Barrier_Observation),
                    nameof(MELVIFEN.Leg.Barrier),
                    nameof(MELVIFEN.Leg.Barrier2),
                    nameof(MELVIFEN.Leg.Start_Date),
                    nameof(MELVIFEN.Leg.End_Date)
                },
                new List<string>
                {
                    null,
                    null,
                    null,
                    null,
                    null,
                    "WindowStart",
                    "WindowEnd"
                }
            );

            // The barrier section opens only for barrier, lookback or touch option types;
            // otherwise the expander keeps the state the XAML gives it.
            if ( dvm.Legs[ 0 ].Type_.IsBarrier() ||
                dvm.Legs[ 0 ].Type_.IsLookback() ||
                dvm.Legs[ 0 ].Type_.IsTouch() )
            {
                barrierExpander.IsExpanded = true;
            }

            // The settlement details grid takes no second list.
            LegFactory.BuildGrid( gridDetails, 100, 110, dvm.Legs[ 0 ],
                new List<string>
                {
                    nameof(MELVIFEN.Leg.Settlement),
                    nameof(MELVIFEN.Leg.Pay_CCY),
                    nameof(MELVIFEN.Leg.Payment_Gap),
                    nameof(MELVIFEN.Leg.Calendar),
                    nameof(MELVIFEN.Leg.Fixing_Ref)
                },
                null
            );

            // Averaging parameters are shown only for commodity options; for every other type the
            // whole expander is collapsed rather than left empty.
            if (dvm.Type == MELVIFEN.eDealType.Commodity_Option)
            {

                // These entries are literal dotted paths into CommodityParams rather than nameof
                // values, so the compiler does not check them against that type's members.
                LegFactory.BuildGrid( gridAverageDetails, 120, 110,
                    dvm.Legs[ 0 ],
                    new List<string>
                    {
                        "CommodityParams.SpecifiedPrice",
                        "CommodityParams.Delivery",
                        "CommodityParams.NearByLag",
                        "CommodityParams.RollOnLastTradingDay",
                        "CommodityParams.NotionalFrequency"
                    },
                    null
                );
                // Asian-style commodity options start with the averaging section open; other
                // styles leave it as the XAML sets it.
                if ( dvm.Legs[ 0 ].Option_Style_ == MELVIFEN.eOptionStyle.Asian)
                {
                    averageDetailsExpander.IsExpanded = true;
                }
            }
            else
            {
                averageDetailsExpander.Visibility = Visibility.Collapsed;
            }

            LegFactory.BuildGrid( gridForwardStart, 100, 110, dvm.Legs[ 0 ],
                new List<string>
                {
                    nameof(MELVIFEN.Leg.IsForwardStart),
                    nameof(MELVIFEN.Leg.StrikeFixingDate),
                    nameof(MELVIFEN.Leg.StrikeRef),
                    nameof(MELVIFEN.Leg.ForwardType),
                    nameof(MELVIFEN.Leg.StrikeType)
                },
                null
            );

            // A null IsForwardStart counts as false, so the section starts closed unless the leg
            // is flagged as forward start.
            forwardStartExpander.IsExpanded = dvm.Legs[ 0 ].IsForwardStart?.Value ?? false;

            // The premium grid reads the second leg, so Legs must hold at least two entries. Its
            // second list gives short entries such as "Premium", "Ccy", "Date" and "Roll" for the
            // five fields.
            LegFactory.BuildGrid( gridPremium, 90, 110, dvm.Legs[ 1 ],
                new List<string>
                {
                    nameof(MELVIFEN.Leg.Notional),
                    nameof(MELVIFEN.Leg.Pay_CCY),
                    nameof(MELVIFEN.Leg.End_Date),
                    nameof(MELVIFEN.Leg.Roll_Convention),
                    nameof(MELVIFEN.Leg.Calendar)
                },
                new List<string>
                {
                    "Premium",
                    "Ccy",
                    "Date",
                    "Roll",
                    nameof(MELVIFEN.Leg.Calendar)
                }
            );
        }
    }
}
