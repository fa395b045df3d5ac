/*
 * Builds the editing form for a single-asset outright deal. The AssetOutrightViewModel becomes the
 * data context, and LegFactory.BuildGrid fills the main and settlement grids from the first leg.
 * The deal type picks the main-grid field list. FX, equity and crypto are handled explicitly, and
 * every other type falls through to the commodity layout. Each field list is passed with a second
 * list of the same length, lined up by position. InitializeComponent must run first so that
 * gridMain and gridSettlement exist.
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
    /// Interaction logic for AssetOutrightView.xaml
    /// </summary>
    public partial class AssetOutrightView : UserControl
    {
        /// <summary>
        /// Only Legs[0] is read, so one leg is enough here, unlike the option view, which also
        /// reads Legs[1] for the premium.
        /// </summary>
        public AssetOutrightView( AssetOutrightViewModel dvm )
        {
            InitializeComponent();

            this.DataContext = dvm;
            // Fx_Outright gets a narrower 110 by 110 grid and shows Margin and Notional_CCY.
            // Every other type uses 140 by 120 and shows Denomination_CCY instead.
            if (dvm.Type == MELVIFEN.eDealType.Fx_Outright)
            {
                // For FX, the second list maps End_Date to Settlement_Date and Notional to
                // Nominal. It uses the generic Underlying entry rather than an asset-specific one.
                LegFactory.BuildGrid(gridMain, 110, 110, dvm.Legs[0],
                    new List<string>
                    {
                        nameof(MELVIFEN.Leg.Buy_Sell),
                        nameof(MELVIFEN.Leg.Underlying),
                        nameof(MELVIFEN.Leg.End_Date),
                        nameof(MELVIFEN.Leg.Strike),
                        nameof(MELVIFEN.Leg.Margin),
                        nameof(MELVIFEN.Leg.Notional),
                        nameof(MELVIFEN.Leg.Notional_CCY)
                    },
                    new List<string>
                    {
                        null,
                        nameof(MELVIFEN.AssetUnderlyings.Underlying),
                        nameof(MELVIFEN.Leg.Settlement_Date),
                        nameof(MELVIFEN.Leg.Strike),
                        nameof(MELVIFEN.Leg.Margin),
                        nameof(MELVIFEN.Leg.Nominal),
                        nameof(MELVIFEN.Leg.Notional_CCY)
                    }
                );
            }
            else if (dvm.Type == MELVIFEN.eDealType.Equity_Outright) 
            {
                // Equity and crypto use the same six fields; only the Underlying entry differs,
                // Equity here and CryptoCurrency below. Denomination_CCY gets a null entry in the
                // second list.
                LegFactory.BuildGrid(gridMain, 140, 120, dvm.Legs[0],
                    new List<string>
                    {
                        nameof(MELVIFEN.Leg.Buy_Sell),
                        nameof(MELVIFEN.Leg.Underlying),
                        nameof(MELVIFEN.Leg.Denomination_CCY),
                        nameof(MELVIFEN.Leg.End_Date),
                        nameof(MELVIFEN.Leg.Strike),
                        nameof(MELVIFEN.Leg.Notional)
                    },
                    new List<string>
                    {
                        null,
                        nameof(MELVIFEN.AssetUnderlyings.Equity),
                        null,
                        nameof(MELVIFEN.Leg.Settlement_Date),
                        nameof(MELVIFEN.Leg.Strike),
                        nameof(MELVIFEN.Leg.Notional)
                    }
                );
            }
            else if (dvm.Type == MELVIFEN.eDealType.Crypto_Outright)
            {
                LegFactory.BuildGrid(gridMain, 140, 120, dvm.Legs[0],
                    new List<string>
                    {
                        nameof(MELVIFEN.Leg.Buy_Sell),
                        nameof(MELVIFEN.Leg.Underlying),
                        nameof(MELVIFEN.Leg.Denomination_CCY),
                        nameof(MELVIFEN.Leg.End_Date),
                        nameof(MELVIFEN.Leg.Strike),
                        nameof(MELVIFEN.Leg.Notional)
                    },
                    new List<string>
                    {
                        null,
                        nameof(MELVIFEN.AssetUnderlyings.CryptoCurrency),
                        null,
                        nameof(MELVIFEN.Leg.Settlement_Date),
                        nameof(MELVIFEN.Leg.Strike),
                        nameof(MELVIFEN.Leg.Notional)
                    }
                );
            } 
            else
            {
                // Any type not matched above falls through to this layout, whether it is a
                // commodity or not. It adds a Unit field and the Commodity underlying entry, so a
                // new outright type needs its own branch to get a different layout.
                LegFactory.BuildGrid(gridMain, 140, 120, dvm.Legs[0],
                    new List<string>
                    {
                        nameof(MELVIFEN.Leg.Buy_Sell),
                        nameof(MELVIFEN.Leg.Underlying),
                        nameof(MELVIFEN.Leg.Denomination_CCY),
                        nameof(MELVIFEN.Leg.End_Date),
                        nameof(MELVIFEN.Leg.Strike),
                        nameof(MELVIFEN.Leg.Notional),
                        nameof(MELVIFEN.Leg.Unit)
                    },
                    new List<string>
                    {
                        null,
                        nameof(MELVIFEN.AssetUnderlyings.Commodity),
                        null,
                        nameof(MELVIFEN.Leg.Settlement_Date),
                        nameof(MELVIFEN.Leg.Strike),
                        nameof(MELVIFEN.Leg.Notional),
                        nameof(MELVIFEN.Leg.Unit)
                    }
                );
            }

            // The settlement grid is the same for every type. Fixing_Calendar is paired with
            // Calendar in the second list, while the other four entries repeat their own field
            // names.
            LegFactory.BuildGrid( gridSettlement, 90, 110, dvm.Legs[ 0 ],
                new List<string>
                {
                    nameof( Leg.Settlement ),
                    nameof( Leg.Pay_CCY ),
                    nameof( MELVIFEN.Leg.Fixing_Gap ),
                    nameof( MELVIFEN.Leg.Fixing_Calendar ),
                    nameof( MELVIFEN.Leg.Fixing_Ref )
                },
                new List<string>
                {
                    nameof( Leg.Settlement ),
                    nameof( Leg.Pay_CCY ),
                    nameof( Leg.Fixing_Gap ),
                    nameof( Leg.Calendar ),
                    nameof( Leg.Fixing_Ref )
                }
            );
        }
    }
}
