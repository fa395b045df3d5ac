using MELVIFEN.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace IXLATRA
{
/// <summary>
/// Window with tabs and trees for market and static data. Each tab's contents load only the first
/// time that tab is selected.
/// </summary>
public class MarketView : Window, System.Windows.Markup.IComponentConnector
{
    /// <summary>
    /// One flag per tab index, sized 4 in the constructor. A fifth tab would make the index lookup
    /// throw, and that exception would only be traced.
    /// </summary>
    private readonly bool[] isTabInit;

    internal MarketView @this;
    internal DevExpress.Xpf.Docking.DockLayoutManager dockingManager;
    internal DevExpress.Xpf.Docking.LayoutPanel paneToolbox;
    internal TabControl tabControl1;
    internal DevExpress.Xpf.Grid.TreeListView tlv;
    internal System.Windows.Shapes.Rectangle sizingElement;
    internal DevExpress.Xpf.Grid.GridControl dg;
    internal DevExpress.Xpf.Grid.TableView view;
    internal DevExpress.Xpf.Grid.TreeListView tlv2;
    internal System.Windows.Controls.TreeView tv;
    internal IXLATRA.Tools.ContainerView container;
    private bool _contentLoaded;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Supprimer le paramètre inutilisé", Justification = "<En attente>")]
    private void Window_Closed(object sender, System.EventArgs e)
    {
      try
      {
        // The cast throws if DataContext is not a MarketViewModel. Any failure here is only
        // traced, so the window still closes with its view model possibly left in the container
        // list.
        var withBlock = (MarketViewModel)DataContext;
        withBlock.RemoveAllChildren();
        // Children are released before the view model leaves the shared container list.
        MELVIFEN.ViewModels.MainViewModel.Instance.Containers.Remove(withBlock);
      }
      catch (Exception ex)
      {
        MELVIFEN.MELVIFENTrace.Write(ex);
      }
    }

    public MarketView()
    {
      InitializeComponent();
      // Allocated after InitializeComponent. A SelectionChanged raised while the markup loads
      // would find the array null, and the exception would be caught and traced.
      isTabInit = new bool[4];
      // Zero width plus collapsed visibility hides the container's own tab strip entirely.
      container.tab.ItemWidth = new System.Windows.GridLength(0);
      container.tab.Visibility = System.Windows.Visibility.Collapsed;
      IXLATRA.Program.InitializeWindow(this);
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Supprimer le paramètre inutilisé", Justification = "<En attente>")]
    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
      try
      {
        // Tab 0 has no loader in the switch below. A SelectionChanged raised here only marks it,
        // and this line marks it again in case no event fired.
        tabControl1.SelectedIndex = 0;
        isTabInit[0] = true;
      }
      catch (Exception ex)
      {
        MELVIFEN.MELVIFENTrace.Write(ex);
      }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Supprimer le paramètre inutilisé", Justification = "<En attente>")]
    private void tabControl1_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
      try
      {
        // -1 means no tab is selected. Returning here keeps the array index in range.
        if (tabControl1.SelectedIndex == -1)
        {
          return;
        }
        // Tabs 0 and 1 have no loader and are simply marked. Tabs 2 and 3 load their tree only
        // when the view model's collection is still empty.
        if (!isTabInit[tabControl1.SelectedIndex])
        {
          var withBlock = (MarketViewModel)DataContext;
          switch (tabControl1.SelectedIndex)
          {
            case 2:
              {
                if (withBlock.StaticDataItems.Count == 0)
                {
                  withBlock.UpdateStaticData();
                }

                break;
              }

            case 3:
              {
                if (withBlock.MarketDataExplorerRootItems.Count == 0)
                {
                  withBlock.UpdateMarketDataExplorer();
                }

                break;
              }
          }

          // Reached only if the loader did not throw. After a failure the flag stays false, so the
          // next selection of that tab tries again.
          isTabInit[tabControl1.SelectedIndex] = true;
        }
      }
      catch (Exception ex)
      {
        MELVIFEN.MELVIFENTrace.Write(ex);
      }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Supprimer le paramètre inutilisé", Justification = "<En attente>")]
    private void This_PreviewMouseDown(object sender, MouseButtonEventArgs e)
    {
      try
      {
        // The preview event tunnels, so this runs for every press in the window before child
        // handlers. DataContext must be a MarketViewModel; the outer cast is only the upcast to
        // ContainerViewModel.
        MELVIFEN.ViewModels.CodeRecording.Instance.CreateRoot((MELVIFEN.ViewModels.ContainerViewModel)(MarketViewModel)DataContext);
      }
      catch (Exception ex)
      {
        MELVIFEN.MELVIFENTrace.Write(ex);
      }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Supprimer le paramètre inutilisé", Justification = "<En attente>")]
    private void ToolBar_PreviewMouseDown(object sender, MouseButtonEventArgs e)
    {
      try
      {
        // Any press on the toolbar first records the currently active view as the dockable target.
        MELVIFEN.ViewModels.CodeRecording.Instance.AddDockable(((MarketViewModel)DataContext).ActiveView);
      }
      catch (Exception ex)
      {
        MELVIFEN.MELVIFENTrace.Write(ex);
      }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Supprimer le paramètre inutilisé", Justification = "<En attente>")]
    private void Tlv_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      try
      {
        // This handler only records, and only while recording is active. Double-clicks are
        // otherwise ignored here.
        if (!MELVIFEN.ViewModels.CodeRecording.Instance.IsActive)
          return;
        // A double-click with no selected row records nothing.
        if (tlv.DataControl.SelectedItem is not null)
        {
          // The command is added before its parameter is set; keep this order.
          MELVIFEN.ViewModels.CodeRecording.Instance.AddCommand(((MarketViewModel)DataContext).AddMarketDataCommand);
          MELVIFEN.ViewModels.CodeRecording.Instance.SetCommandParameter(tlv.DataControl.SelectedItem);
        }
      }
      catch (Exception ex)
      {
        MELVIFEN.MELVIFENTrace.Write(ex);
      }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Supprimer le paramètre inutilisé", Justification = "<En attente>")]
    private void Tlv2_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      try
      {
        if (!MELVIFEN.ViewModels.CodeRecording.Instance.IsActive)
          return;
        if (tlv2.DataControl.SelectedItem is not null)
        {
          // Same rule as the market data tree, using the static data command and the tlv2
          // selection.
          MELVIFEN.ViewModels.CodeRecording.Instance.AddCommand(((MarketViewModel)DataContext).AddStaticDataCommand);
          MELVIFEN.ViewModels.CodeRecording.Instance.SetCommandParameter(tlv2.DataControl.SelectedItem);
        }
      }
      catch (Exception ex)
      {
        MELVIFEN.MELVIFENTrace.Write(ex);
      }
    }

    [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "9.0.1.0")]
    public void InitializeComponent()
    {
      if (_contentLoaded)
      {
        return;
      }

      _contentLoaded = true;
      var resourceLocater = new System.Uri("/MELVIFEN.UI;V25.0.8.0;component/marketdata/marketview.xaml", System.UriKind.Relative);

#line 1 "..\..\..\MarketData\MarketView.xaml"
      System.Windows.Application.LoadComponent(this, resourceLocater);

#line default
#line hidden
    }

    [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "9.0.1.0")]
    internal global::System.Delegate _CreateDelegate(global::System.Type delegateType, string handler)
    {
      return global::System.Delegate.CreateDelegate(delegateType, this, handler);
    }

    [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "9.0.1.0"), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
    {
      // Ids follow the order of named or handled elements in the markup; id 1 is the window
      // itself. Reordering the markup without updating these ids mis-wires fields and handlers.
      switch (connectionId)
      {
        case 1:
          {
            this.@this = (MarketView)target;

#line 1 "..\..\..\MarketData\MarketView.xaml"
            this.@this.Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);

#line default
#line hidden

#line 1 "..\..\..\MarketData\MarketView.xaml"
            this.@this.Closed += new System.EventHandler(this.Window_Closed);

#line default
#line hidden

#line 1 "..\..\..\MarketData\MarketView.xaml"
            this.@this.PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.This_PreviewMouseDown);

#line default
#line hidden
            break;
          }

        case 2:
          {

#line 9 "..\..\..\MarketData\MarketView.xaml"
            ((System.Windows.Controls.ToolBar)(target)).PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.ToolBar_PreviewMouseDown);

#line default
#line hidden
            break;
          }

        case 3:
          {
            this.dockingManager = (DevExpress.Xpf.Docking.DockLayoutManager)(target);
            break;
          }

        case 4:
          {
            this.paneToolbox = (DevExpress.Xpf.Docking.LayoutPanel)(target);
            break;
          }

        case 5:
          {
            this.tabControl1 = (System.Windows.Controls.TabControl)(target);

#line 30 "..\..\..\MarketData\MarketView.xaml"
            this.tabControl1.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.tabControl1_SelectionChanged);

#line default
#line hidden
            break;
          }

        case 6:
          {
            this.tlv = (DevExpress.Xpf.Grid.TreeListView)(target);

#line 49 "..\..\..\MarketData\MarketView.xaml"
            this.tlv.PreviewMouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.Tlv_PreviewMouseDoubleClick);

#line default
#line hidden
            break;
          }

        case 7:
          {
            this.sizingElement = (System.Windows.Shapes.Rectangle)(target);
            break;
          }

        case 8:
          {
            this.dg = (DevExpress.Xpf.Grid.GridControl)(target);
            break;
          }

        case 9:
          {
            this.view = (DevExpress.Xpf.Grid.TableView)(target);
            break;
          }

        case 10:
          {
            this.tlv2 = (DevExpress.Xpf.Grid.TreeListView)(target);

#line 121 "..\..\..\MarketData\MarketView.xaml"
            this.tlv2.PreviewMouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.Tlv2_PreviewMouseDoubleClick);

#line default
#line hidden
            break;
          }

        case 11:
          {
            this.tv = (System.Windows.Controls.TreeView)(target);
            break;
          }

        case 12:
          {
            this.container = (IXLATRA.Tools.ContainerView)(target);
            break;
          }

        default:
          {
            this._contentLoaded = true;
            break;
          }
      }
    }
  }
}
