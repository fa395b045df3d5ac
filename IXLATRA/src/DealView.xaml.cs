/*
 * Assembles a deal's editor as a tab control, choosing the tabs from the deal type, the deal
 * status and whether the view model is a security. When the data context changes, the control
 * stores the DealViewModel, calls InitProperties on it and runs BuildForm, which calls AddTab many
 * times. Most tabs are inserted at index 0, so the last one inserted ends up first and the order
 * of the calls sets the final tab order. The selection handler refreshes a leg's flows or the
 * deal's envelope only when that tab is shown. A book-picker dialog and a mouse-press hook both
 * work through the same stored view model.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.Data.Properties;
using MELVIFEN.ViewModels;
using IXLATRA.Deal;
using IXLATRA.Tools;
using ExerciseView = IXLATRA.Deal.ExerciseView;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for DealView.xaml
    /// </summary>
    public partial class DealView : UserControl
    {
        /// <summary>
        /// Set only in the data-context handler. Until a context arrives it is null, so the button
        /// and mouse handlers fail, and the exception is caught and traced.
        /// </summary>
        public DealViewModel DealViewModel { get; private set; }

        public DealView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every data-context change and uses a direct cast. A context of another type
        /// fails at the cast, and a null context fails at InitProperties. Either way the exception
        /// is traced and no tabs are added.
        /// </summary>
        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                DealViewModel = (DealViewModel)DataContext;

                // InitProperties runs before BuildForm, because BuildForm's branches read Type,
                // Status and Legs from the view model.
                DealViewModel.InitProperties();

                BuildForm();
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// Worked order for an active Swap: BreakClauses at 0, Fees at 0, Main at 0, Fixed_Schedule
        /// at 2, Float_Schedule at 3. That gives Main, Fees, Fixed_Schedule, Float_Schedule,
        /// BreakClauses, followed by any tabs declared in the XAML.
        /// </summary>
        private void BuildForm()
        {
            

            // Securities, repos and collateral get no break-clause tab. For every other deal this
            // ConfigView, bound to the deal's ETO object rather than to the deal, is inserted
            // first, so each later insert at index 0 pushes it further right.
            if (!(DealViewModel.Type.IsSecurity() || DealViewModel.Type == eDealType.Repo || DealViewModel.Type == eDealType.Collateral))
            {
                ConfigView configView = new ConfigView()
                {
                    DataContext = DealViewModel.ETO,
                    GridHorizontalAlignment = HorizontalAlignment.Left
                };
                AddTab(configView, MELVIFEN.Data.Properties.Resources.BreakClauses, 0);
            }
            // Every type except collateral gets a DealCashFlows tab built on the same view model.
            // Because it is inserted at 0 after the break-clause tab, it sits in front of that
            // tab.
            if (DealViewModel.Type != eDealType.Collateral)
            {
                DealCashFlows keyDatesView = new DealCashFlows(DealViewModel);
                AddTab(keyDatesView, MELVIFEN.Data.Properties.Resources.Fees, 0);
            }

            
            // Security view models are recognised by the interface, not by Type, and get only a
            // SecurityView as Main, whatever their status. Other deals get a type-specific Main
            // tab only when Status is active, so an inactive non-security deal shows just the
            // common tabs.
            var sec = DealViewModel as ISecurityViewModel;
            if (sec != null)
            {
                SecurityView securityView = new SecurityView(sec);
                AddTab(securityView, MELVIFEN.Data.Properties.Resources.Main, 0);
            }
            else if (DealViewModel.Status.Value.IsActive())
            {
                // Bilateral deals
                switch (DealViewModel.Type)
                {
                    // Script and template views receive the deal through DataContext. Most cases
                    // further down pass a typed view model to the view's constructor instead.
                    case eDealType.Script:
                        {
                            ScriptView view = new ScriptView() { DataContext = DealViewModel };
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;

                    case eDealType.ScriptBasedTemplate:
                        {
                            ScriptBasedDealTemplateView view = new ScriptBasedDealTemplateView() { DataContext = DealViewModel };
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;
                    // Main goes in at 0, so the schedules at 2 and 3 land right after Main and
                    // Fees. Index 2 is in range only because those two tabs already exist, and a
                    // Swap always gets Fees.
                    case eDealType.Swap:
                        {
                            Swap swapView = new Swap() { DataContext = DealViewModel };
                            AddTab(swapView, MELVIFEN.Data.Properties.Resources.Main, 0);

                            // Legs[1] is shown as the fixed schedule and Legs[0] as the floating
                            // one. The basis-swap case below reads the legs in index order
                            // instead.
                            LegSchedule legDetailsFixed = new LegSchedule(DealViewModel.Legs[1]);
                            AddTab(legDetailsFixed, MELVIFEN.Data.Properties.Resources.Fixed_Schedule, 2);

                            LegSchedule legDetailsFloat = new LegSchedule(DealViewModel.Legs[0]);
                            AddTab(legDetailsFloat, MELVIFEN.Data.Properties.Resources.Float_Schedule, 3);
                        }
                        break;
                    case eDealType.Basis_Swap:
                        {
                            BasisSwap basisSwapView = new BasisSwap() { DataContext = DealViewModel };
                            AddTab(basisSwapView, MELVIFEN.Data.Properties.Resources.Main, 0);

                            // Here Legs[0] becomes Leg 1 and Legs[1] becomes Leg 2. The local
                            // variable names are the same as in the swap case but say nothing
                            // about fixed or float here.
                            LegSchedule legDetailsFixed = new LegSchedule(DealViewModel.Legs[0]);
                            AddTab(legDetailsFixed, MELVIFEN.Data.Properties.Resources.Leg_1_Schedule, 2);

                            LegSchedule legDetailsFloat = new LegSchedule(DealViewModel.Legs[1]);
                            AddTab(legDetailsFloat, MELVIFEN.Data.Properties.Resources.Leg_2_Schedule, 3);
                        }
                        break;
                    case eDealType.Loan_Fixed:
                        {
                            LoanFixed loanView = new LoanFixed() { DataContext = DealViewModel };
                            AddTab(loanView, MELVIFEN.Data.Properties.Resources.Main, 0);

                            // A loan has a single schedule, taken from Legs[0] and placed at index
                            // 2, right after Main and Fees.
                            LegSchedule legDetails = new LegSchedule(DealViewModel.Legs[0]);
                            AddTab(legDetails, MELVIFEN.Data.Properties.Resources.Schedule, 2);
                        }
                        break;
                    case eDealType.Loan_Float:
                        {
                            LoanFloat loanView = new LoanFloat() { DataContext = DealViewModel };
                            AddTab(loanView, MELVIFEN.Data.Properties.Resources.Main, 0);

                            LegSchedule legDetails = new LegSchedule(DealViewModel.Legs[0]);
                            AddTab(legDetails, MELVIFEN.Data.Properties.Resources.Schedule, 2);
                        }
                        break;
                    case eDealType.Multi_Leg:
                        {
                            // From here most cases cast DealViewModel to a type-specific view
                            // model. If the model for a given Type is of another class, the cast
                            // throws InvalidCastException, which the data-context handler traces,
                            // and only the tabs inserted before it remain.
                            MultiLegDeal view = new MultiLegDeal((DealMultiLegViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;
                    case eDealType.Callable:
                        {
                            // The callable view is built first but inserted last. Exercise goes in
                            // at 0 and then Main at 0 in front of it, giving Main, Exercise, Fees,
                            // BreakClauses.
                            MultiLegDeal view = new MultiLegDeal((CallableViewModel)DealViewModel);


                            // This tab binds to the Exercise sub-object of the callable model, not
                            // to the deal itself.
                            ExerciseView exerciseViewView = new ExerciseView() { DataContext = ((CallableViewModel)DealViewModel).Exercise };
                            AddTab(exerciseViewView, MELVIFEN.Data.Properties.Resources.Exercise, 0);

                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);

                        }
                        break;
                    // These five autocallable types share one MultiLegDeal view and one view model
                    // class.
                    case eDealType.AutoCallable:
                    case eDealType.Fx_AutoCallable:
                    case eDealType.Equity_AutoCallable:
                    case eDealType.Commodity_AutoCallable:
                    case eDealType.Crypto_AutoCallable:
                        {
                            MultiLegDeal view = new MultiLegDeal((AutoCallableViewModel)DealViewModel);


                            // The Clause tab binds to the autocallable's Clause object and is
                            // inserted before Main, so Main ends up first and Clause second.
                            ConfigView configView = new ConfigView() { DataContext = ((AutoCallableViewModel)DealViewModel).Clause, GridHorizontalAlignment = HorizontalAlignment.Left };
                            AddTab(configView, MELVIFEN.Data.Properties.Resources.Clause, 0);

                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);

                        }
                        break;
                    case eDealType.Phoenix:
                        {
                            // Same layout as the autocallables, using PhoenixDealViewModel and its
                            // Clause object.
                            MultiLegDeal view = new MultiLegDeal((PhoenixDealViewModel)DealViewModel);

                            ConfigView configView = new ConfigView() { DataContext = ((PhoenixDealViewModel)DealViewModel).Clause, GridHorizontalAlignment = HorizontalAlignment.Left };
                            AddTab(configView, MELVIFEN.Data.Properties.Resources.Clause, 0);

                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);

                        }
                        break;
                    case eDealType.Convertible_Bond:
                        {
                            // Convertible bonds get no Main tab. Their view sits at the front
                            // under the Clause header and is the tab selected at the end.
                            Deal.ConvertibleBondView convertView = new Deal.ConvertibleBondView() { DataContext = DealViewModel };
                            AddTab(convertView, MELVIFEN.Data.Properties.Resources.Clause, 0);
                        }
                        break;
                    case eDealType.Fx_Outright:
                    case eDealType.Equity_Outright:
                    case eDealType.Commodity_Outright:
                    case eDealType.Crypto_Outright:
                        {
                            
                            // The four outright asset classes share one view and one view model
                            // class. The local name surface3DView is reused here and below for
                            // views that are unrelated to each other.
                            AssetOutrightView surface3DView = new AssetOutrightView((AssetOutrightViewModel)DealViewModel);
                            AddTab(surface3DView, MELVIFEN.Data.Properties.Resources.Main, 0);
                            
                        }
                        break;
                    case eDealType.Fx_Swap:
                        {

                            FxSwapView surface3DView = new FxSwapView((FxSwapViewModel)DealViewModel);
                            AddTab(surface3DView, MELVIFEN.Data.Properties.Resources.Main, 0);

                        }
                        break;
                    case eDealType.Commodity_Swap:
                        {

                            CommoditySwapView view = new CommoditySwapView((CommoditySwapViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);

                        }
                        break;
                    case eDealType.Commodity_Swaption:
                        {

                            CommoditySwaptionView view = new CommoditySwaptionView((CommoditySwaptionViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);

                        }
                        break;
                    case eDealType.Commodity_Swing:
                        {
                            CommoditySwingView view = new CommoditySwingView((CommoditySwingViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;
                    case eDealType.Fx_Window_Forward:
                        {
                            FxWindowForwardView view = new FxWindowForwardView((FxWindowForwardViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;
                    // The option, performance option, variance swap and FVA families each map four
                    // asset classes to one view. BestOf covers only Fx and Equity, and correlation
                    // swaps only Fx.
                    case eDealType.Fx_Option:
                    case eDealType.Equity_Option:
                    case eDealType.Commodity_Option:
                    case eDealType.Crypto_Option:
                        {
                            AssetOptionView surface3DView = new AssetOptionView((AssetOptionViewModel)DealViewModel);
                            AddTab(surface3DView, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;
                    case eDealType.Fx_Performance_Option:
                    case eDealType.Equity_Performance_Option:
                    case eDealType.Commodity_Performance_Option:
                    case eDealType.Crypto_Performance_Option:
                        {
                            AssetPerformanceOptionView surface3DView = new AssetPerformanceOptionView((AssetPerformanceOptionViewModel)DealViewModel);
                            AddTab(surface3DView, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;
                    case eDealType.Fx_Variance_Swap:
                    case eDealType.Equity_Variance_Swap:
                    case eDealType.Commodity_Variance_Swap:
                    case eDealType.Crypto_Variance_Swap:
                        {
                            AssetVarianceSwapView surface3DView = new AssetVarianceSwapView((AssetVarianceSwapViewModel)DealViewModel);
                            AddTab(surface3DView, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;
                    case eDealType.Fx_Correlation_Swap:
                        {
                            AssetCorrelationSwapView surface3DView = new AssetCorrelationSwapView((AssetCorrelationSwapViewModel)DealViewModel);
                            AddTab(surface3DView, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;
                    case eDealType.Fx_FVA:
                    case eDealType.Equity_FVA:
                    case eDealType.Commodity_FVA:
                    case eDealType.Crypto_FVA:
                        {
                            AssetFVAView surface3DView = new AssetFVAView((AssetFVAViewModel)DealViewModel);
                            AddTab(surface3DView, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;
                    case eDealType.Fx_BestOf:
                    case eDealType.Equity_BestOf:
                        {
                            AssetBestOfView surface3DView = new AssetBestOfView((AssetBestOfViewModel)DealViewModel);
                            AddTab(surface3DView, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;
                    case eDealType.Repo:
                        {
                            // RepoView takes the base DealViewModel without a cast. Repos have
                            // Fees but no break-clause tab.
                            RepoView view = new RepoView(DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;
                    case eDealType.ZC_Inflation_Swap:
                        {
                            ZCInflationSwapView view = new ZCInflationSwapView((ZCInflationSwapViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;

                    case eDealType.CDS:
                    case eDealType.CDS_Index:
                        {
                            // CDS and CDS_Index share the CDSViewModelBase cast and add a schedule
                            // from Legs[0] at index 2.
                            CDSView view = new CDSView((CDSViewModelBase)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);
                            LegSchedule legDetails = new LegSchedule(DealViewModel.Legs[0]);
                            AddTab(legDetails, MELVIFEN.Data.Properties.Resources.Schedule, 2);
                        }
                        break;
                    case eDealType.Default_Swaption:
                        {
                            DefaultSwaptionView view = new DefaultSwaptionView((DefaultSwaptionViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;
                    case eDealType.Recovery_Swap:
                        {
                            RecoverySwapView view = new RecoverySwapView((RecoverySwapViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;

                    case eDealType.Swaption:
                        {
                            SwaptionView view = new SwaptionView((SwaptionViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;
                    case eDealType.CapFloor:
                        {
                            CapFloorView view = new CapFloorView((CapFloorViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);

                            // A cap/floor shows a single schedule, from Legs[0], right after Main
                            // and Fees.
                            LegSchedule legDetails = new LegSchedule(DealViewModel.Legs[0]);
                            AddTab(legDetails, MELVIFEN.Data.Properties.Resources.Schedule, 2);
                        }
                        break;
                    case eDealType.SingleLookSpreadOption:
                        {
                            SingleLookSpreadOptionView view = new SingleLookSpreadOptionView((SingleLookSpreadOptionViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;
                    case eDealType.Forward_Swaption:
                        {
                            ForwardSwaptionView view = new ForwardSwaptionView((ForwardSwaptionViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;

                    case eDealType.FRA:
                        {
                            FRAView view = new FRAView((FRAViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;
                    case eDealType.Bond_Lock:
                        {
                            BondLockView view = new BondLockView((BondLockViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;
                    case eDealType.Bond_Option:
                        {
                            BondOptionView view = new BondOptionView((BondOptionViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;
                    case eDealType.Cross_Currency_Swap:
                        {
                            // The cross-currency and both non-deliverable swap cases build the
                            // same layout: Main, then Legs[0] as Leg 1 at index 2 and Legs[1] as
                            // Leg 2 at index 3.
                            XccySwapView view = new XccySwapView((XccySwapViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);

                            LegSchedule legDetails0 = new LegSchedule(DealViewModel.Legs[0]);
                            AddTab(legDetails0, MELVIFEN.Data.Properties.Resources.Leg_1_Schedule, 2);

                            LegSchedule legDetails1 = new LegSchedule(DealViewModel.Legs[1]);
                            AddTab(legDetails1, MELVIFEN.Data.Properties.Resources.Leg_2_Schedule, 3);
                        }
                        break;
                    case eDealType.Non_Deliverable_Swap:
                        {
                            NDSwapView view = new NDSwapView((NDSwapViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);

                            LegSchedule legDetails0 = new LegSchedule(DealViewModel.Legs[0]);
                            AddTab(legDetails0, MELVIFEN.Data.Properties.Resources.Leg_1_Schedule, 2);

                            LegSchedule legDetails1 = new LegSchedule(DealViewModel.Legs[1]);
                            AddTab(legDetails1, MELVIFEN.Data.Properties.Resources.Leg_2_Schedule, 3);
                        }
                        break;
                    case eDealType.Non_Deliverable_Xccy_Swap:
                        {
                            NDXccySwapView view = new NDXccySwapView((NDXccySwapViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);

                            LegSchedule legDetails0 = new LegSchedule(DealViewModel.Legs[0]);
                            AddTab(legDetails0, MELVIFEN.Data.Properties.Resources.Leg_1_Schedule, 2);

                            LegSchedule legDetails1 = new LegSchedule(DealViewModel.Legs[1]);
                            AddTab(legDetails1, MELVIFEN.Data.Properties.Resources.Leg_2_Schedule, 3);
                        }
                        break;

                    case eDealType.Equity_Swap:
                        {
                            

                            EquitySwapView view = new EquitySwapView((EquitySwapViewModel)DealViewModel);
                            AddTab(view, MELVIFEN.Data.Properties.Resources.Main, 0);

                            // For equity swaps Legs[0] is labelled the return leg and Legs[1] the
                            // IR leg.
                            LegSchedule legDetails0 = new LegSchedule(DealViewModel.Legs[0]);
                            AddTab(legDetails0, MELVIFEN.Data.Properties.Resources.Return_Leg_Schedule, 2);

                            LegSchedule legDetails1 = new LegSchedule(DealViewModel.Legs[1]);
                            AddTab(legDetails1, MELVIFEN.Data.Properties.Resources.IR_Leg_Schedule, 3);
                        }
                        break;

                    // Collateral reaches this case only when active. Having skipped break clauses
                    // and Fees, it ends up with Main as its only added tab, while Generic deals
                    // also have those two tabs.
                    case eDealType.Generic:
                    case eDealType.Collateral:
                        {
                            GenericDeal genericDeal = new GenericDeal(DealViewModel);
                            AddTab(genericDeal, MELVIFEN.Data.Properties.Resources.Main, 0);
                        }
                        break;
                }
            }

            // Selects the front tab, which is the last one inserted at index 0: Main where a case
            // added it, otherwise Clause, Fees, break clauses or the first XAML tab. If this
            // changes the selection, tabControl_SelectionChanged runs.
            tabControl.SelectedIndex = 0;
        }

        /// <summary>
        /// Insert shifts the tab at insertIndex and every tab after it one place to the right.
        /// insertIndex must lie between 0 and the current tab count, otherwise the insert throws.
        /// </summary>
        public void AddTab(object o, string header, int insertIndex)
        {
            var tab = new TabItem()
            {
                Content = o,
                Header = header,
            };

            tabControl.Items.Insert(insertIndex, tab);
        }

        /// <summary>
        /// Only the first newly selected item is checked, and only if it is a TabItem.
        /// SelectionChanged is a bubbling routed event, so selections inside nested selectors can
        /// reach this handler, and their items fail that test.
        /// </summary>
        private void tabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (e.AddedItems.Count == 0 || !(e.AddedItems[0] is TabItem tab))
                    return;

                // The flows are rebuilt each time a LegSchedule tab is shown, through its
                // LegViewModel data context. A LegSchedule with any other data context is left as
                // it is.
                if (tab.Content is LegSchedule)
                {
                    if ((tab.Content as LegSchedule).DataContext is LegViewModel legViewModel)
                        legViewModel.UpdateFlowCollection();
                }

                // envelope is a tab named in the XAML and is compared by reference. The envelope
                // is recomputed on every selection of that tab.
                if (e.AddedItems[0] == envelope)
                {
                    DealViewModel.UpdateEnvelope();
                }
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// Without a selected party nothing happens. The dialog is restricted to that party, with
        /// its counterparty selector and checkboxes hidden. Its counterparty list comes from the
        /// user's read-access parties, or from all counterparties when that is null.
        /// </summary>
        private void bSelectBook(object sender, RoutedEventArgs e)
        {
            try
            {
                if (DealViewModel.Party.Value == null)
                    return;

                PortfolioSelector view = new PortfolioSelector()
                {
                    Counterparty = DealViewModel.Party.Value,
                    Counterparties = UserViewModel.Instance.ReadAccessParties ?? StaticData.GetAllCounterparties(),
                    ShowCheckBoxes = false,
                    ShowCounterpartySelector = false
                };

                // ShowDialog returns a nullable bool, and only an explicit true counts. Cancelling
                // or closing leaves Book unchanged, and so does a selected tree node that is not a
                // MELVIFENPortfolio.
                var res = view.ShowDialog();
                if (res.HasValue && res.Value)
                {
                    if (view.tv.SelectedItem is MELVIFENPortfolio selection)
                        DealViewModel.Book.Value = selection.Name;
                }
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// This is a tunnelling preview event, so it runs for every mouse press anywhere in the
        /// control, before child controls handle it. Each press passes the current view model to
        /// CodeRecording.
        /// </summary>
        private void UserControl_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                CodeRecording.Instance.AddDockable(DealViewModel);
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
