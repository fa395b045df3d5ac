/*
 * Fills the FVA deal form from the view model's first leg, choosing the main grid's field lists by
 * deal type among four FVA kinds and then building a details grid of settlement and payment
 * fields. The main grid is built only when Type matches one of the four; for any other type
 * gridMain stays as the XAML defines it, while the details grid is still filled.
 * InitializeComponent must run first so the named grids exist, and dvm.Legs needs at least one
 * element.
 */
using System.Windows.Controls;
using MELVIFEN;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    public partial class AssetFVAView : UserControl
    {
        public AssetFVAView(AssetFVAViewModel dvm)
        {
            InitializeComponent();
            this.DataContext = dvm;

            // At most one branch runs, as these are exclusive equality checks on Type with no
            // final else.
            if (dvm.Type == eDealType.Fx_FVA)
            {
                // The FX variant has eight pairs: it adds ForwardType and Notional_CCY and has no
                // Denomination_CCY, unlike the other three branches.
                LegFactory.BuildGrid(
                    this.gridMain,

                    150,
                    110,

                    dvm.Legs[0],

                    new string[] {
                        "Buy_Sell",
                        "Underlying",
                        "StrikeFixingDate",
                        "Expiry_Date",
                        "Strike",
                        "ForwardType",
                        "Notional",
                        "Notional_CCY",
                    },
                    new string[] {
                        null,
                        "FX",
                        "StrikeFixingDate",
                        "OptionExpiryDate",
                        "VolatilityStrike",
                        null,
                        "Amount",
                        null,
                    }
                );
            }
            else if (dvm.Type == eDealType.Commodity_FVA)
            {
                // The commodity, equity and crypto branches pass identical first lists and differ
                // only in the second name of the Underlying pair: Commodity, Equity or
                // CryptoCurrency.
                LegFactory.BuildGrid(
                    this.gridMain,

                    150,
                    110,

                    dvm.Legs[0],

                    new string[] {
                        "Buy_Sell",
                        "Underlying",
                        "Denomination_CCY",
                        "StrikeFixingDate",
                        "Expiry_Date",
                        "Strike",
                        "Notional",
                    },
                    new string[] {
                        null,
                        "Commodity",
                        null,
                        "StrikeFixingDate",
                        "OptionExpiryDate",
                        "VolatilityStrike",
                        "Amount"
                    }
                );
            }
            else if (dvm.Type == eDealType.Equity_FVA)
            {
                // Same seven pairs as the commodity branch, with Equity paired to Underlying.
                LegFactory.BuildGrid(
                    this.gridMain,

                    150,
                    110,

                    dvm.Legs[0],

                    new string[] {
                        "Buy_Sell",
                        "Underlying",
                        "Denomination_CCY",
                        "StrikeFixingDate",
                        "Expiry_Date",
                        "Strike",
                        "Notional",
                    },
                    new string[] {
                        null,
                        "Equity",
                        null,
                        "StrikeFixingDate",
                        "OptionExpiryDate",
                        "VolatilityStrike",
                        "Amount"
                    }
                );
            }
            else if (dvm.Type == eDealType.Crypto_FVA)
            {
                // Same seven pairs again, with CryptoCurrency paired to Underlying.
                LegFactory.BuildGrid(
                    this.gridMain,

                    150,
                    110,

                    dvm.Legs[0],

                    new string[] {
                        "Buy_Sell",
                        "Underlying",
                        "Denomination_CCY",
                        "StrikeFixingDate",
                        "Expiry_Date",
                        "Strike",
                        "Notional",
                    },
                    new string[] {
                        null,
                        "CryptoCurrency",
                        null,
                        "StrikeFixingDate",
                        "OptionExpiryDate",
                        "VolatilityStrike",
                        "Amount"
                    }
                );
            }

            // Runs for every deal type, including types no branch above matched, with widths 100
            // and 110 and no paired list.
            LegFactory.BuildGrid(
                this.gridDetails,
                100,
                110,
                dvm.Legs[0],
                new string[] {
                    "Settlement",
                    "Pay_CCY",
                    "Payment_Gap",
                    "Calendar",
                    "Fixing_Ref",
                },
                null
            );
        }
    }
}
