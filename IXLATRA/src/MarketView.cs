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
public partial class MarketView : Window, System.Windows.Markup.IComponentConnector
{
    /// <summary>
    /// One flag per tab index, sized 4 in the constructor. A fifth tab would make the index lookup
    /// throw, and that exception would only be traced.
    /// </summary>
    private readonly bool[] isTabInit;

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
    internal global::System.Delegate _CreateDelegate(global::System.Type delegateType, string handler)
    {
      return global::System.Delegate.CreateDelegate(delegateType, this, handler);
    }
  }
}
