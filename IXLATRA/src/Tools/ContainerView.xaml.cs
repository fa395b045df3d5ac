using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Xml.Linq;
using MELVIFEN;
using MELVIFEN.Data.Properties;
using MELVIFEN.ViewModels;
using DevExpress.Xpf.Core.Commands;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Docking.Base;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;

namespace IXLATRA.Tools;

/// <summary>
/// Interaction logic for ContainerView.xaml
/// </summary>
public partial class ContainerView : UserControl, ICRZSerializable
{
    #region Constructor********************************************************************************************************************************

    public ContainerView()
    {
      InitializeComponent();
    }

    #endregion

    #region ContainerConfig

    public object ContainerConfig
    {
        get => GetValue(ContainerConfigProperty);
        set => SetValue(ContainerConfigProperty, value);
    }

    // Using a DependencyProperty as the backing store for ContainerConfig.  This enables animation, styling, binding, etc...
    
    public static readonly DependencyProperty ContainerConfigProperty =
      DependencyProperty.Register("ContainerConfig", typeof(object), typeof(ContainerView), new UIPropertyMetadata(null));
    #endregion

    #region Member variables

    private ContainerViewModel? _cvm;
    /// <summary>
    /// Holds the saved state of each view, keyed by view model Id, until that view's panel is first
    /// activated.
    /// </summary>
    readonly Dictionary<string, XElement> _serializations = new();
    DateTime _lastDockItemActivated;
    #endregion

    #region Event handling

    private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      try
      {
        _cvm = this.DataContext as ContainerViewModel;
        if (_cvm != null)
        {
          _cvm.ChildAdded += ChildAdded;
          _cvm.PropertyChanged += PropertyChanged;
        }
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    private void PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
      try
      {
        Env.GUI.SafeInvoke(() =>
        {
          if (e.PropertyName == "ActiveView")
          {
            var dp = dockingManager.LogicalDescendents().OfType<DevExpress.Xpf.Docking.DocumentPanel>().FirstOrDefault(d => ReferenceEquals(d.DataContext, _cvm.ActiveView));
            if (dp != null)
            {
              dp.FloatOnDoubleClick = false;
              dockingManager.Activate(dp);
            }
          }
        });
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    private void ChildAdded(object? sender, EventArgs e)
    {
      try
      {
        // A macro written from a recording is listed in its window's Macros menu.
        if (sender is JobViewModel)
          Env.GUI.SafeInvoke(() => MenuResources.CreateMacrosMenu(_cvm));
        var mcvs = _cvm.Children;
        // Only the newest child is checked. An empty Children list makes the index throw, and the
        // exception is traced.
        if (!mcvs[^1].IsHidden)
          Env.GUI.SafeInvoke(() =>
          {
            // The newest child's tab is assumed to be the last item in the layout.
            layout.SelectedTabIndex = layout.Items.Count - 1;
            layout.UpdateLayout();
            if (layout.SelectedItem != null)
              layout.SelectedItem.FloatOnDoubleClick = false;
          });
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    public event DockItemCancelEventHandler DockItemClosing;


    private void DockingManager_DockItemClosing(object sender, DevExpress.Xpf.Docking.Base.ItemCancelEventArgs e)
    {
      try
      {
        // When anything subscribes to DockItemClosing, the built-in dependency confirmation is
        // skipped entirely and the subscriber decides whether to cancel.
        if (DockItemClosing != null)
          DockItemClosing(sender, e);
        else if (e.Item.DataContext is DockableViewModel mdvm)
        {
          var deps = mdvm.GetDependencies(eDependencyType.Closing).ToList();
          if (deps.Count != 0)
          {
            var sb = new StringBuilder();
            sb.AppendLine(MELVIFEN.Data.Properties.Resources.dependencies_closed);
            foreach (var dep in deps)
              sb.AppendLine(dep.Caption);
            sb.AppendLine(MELVIFEN.Data.Properties.Resources.are_you_sure);
            // Cancel keeps the panel open. OK lets the close go ahead even though the listed views
            // depend on this one.
            if (MessageBox.Show(sb.ToString(), "", MessageBoxButton.OKCancel, MessageBoxImage.Question) ==
                MessageBoxResult.Cancel)
              e.Cancel = true;
          }
        }
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    private void DockingManager_DockItemClosed(object sender, DockItemClosedEventArgs ee)
    {
      try
      {
        if (ee.Item is DocumentPanel dp)
        {
          // Removes the panel from the manager as well as closing it.
          this.dockingManager.DockController.RemovePanel(dp);
          if (dp.Content is DockableViewModel mvm)
          {
            if (mvm.GetView<UserControl>() is IDisposable d) d.Dispose();
            // The child is removed only when it is visible and ActivateConfigTab is set.
            if (_cvm is not null && !mvm.IsHidden &&  _cvm.ActivateConfigTab)
              _cvm.RemoveChild(mvm);
          }
        }
        // Clears ActiveView when it no longer belongs to the children.
        if (_cvm is not null && _cvm.ActiveView is not null &&  
            !_cvm.Children.Contains(_cvm.ActiveView))
          _cvm.ActiveView = null;
        // Emptying ClosedPanels means closed panels are not kept around.
        dockingManager.ClosedPanels.Clear();
      }
      catch (Exception e)
      {
        MELVIFENTrace.Write(e);
      }
    }

    private void DockingManager_DockItemActivated(object sender, DevExpress.Xpf.Docking.Base.DockItemActivatedEventArgs e)
    {
      try
      {
        e.Handled = true;
        if (e.Item == null) return;
        // Activations arriving within 100 ms of the last handled one are ignored. The timestamp is
        // only refreshed once a call gets past this check, so a steady stream of activations
        // cannot keep pushing the window forward.
        if ((DateTime.UtcNow - _lastDockItemActivated).TotalMilliseconds < 100) return;
        if (e.Item is DocumentPanel dp && dp.Content is DockableViewModel mvm)
        {
          dp.FloatOnDoubleClick = false;
          // A view's saved state is applied the first time its panel is activated, and then
          // dropped so it is not applied again.
          if (this._serializations.TryGetValue(mvm.Id, out var xView))
          {
            Deserialize(dp, xView);
            this._serializations.Remove(mvm.Id);
          }

          if (this._cvm!.ActiveView != dp.Content)
            this._cvm.ActiveView = dp.Content as DockableViewModel;
          if (_cvm.ActivateConfigTab)
            this.tab.SelectedTabIndex = 2;
          this.settings.Visibility = Visibility.Visible;
          e.Handled = true;
        }
        else if (e.Item is LayoutPanel l)
        {
          l.DataContext = _cvm;
          l.UpdateLayout();
        }

        e.Handled = true;
        _lastDockItemActivated = DateTime.UtcNow;
        if (DockItemActivated != null)
          DockItemActivated(sender, e);
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    public event DockItemActivatedEventHandler DockItemActivated;

    private static void Deserialize(DocumentPanel dp, XElement xView)
    {
      dp.UpdateLayout();
      foreach (var xe in xView.Elements())
        if (xe != null)
        {
          var name = xe.Name.LocalName;
          // The first descendant with a matching Name wins. Elements with no matching
          // ICRZSerializable control are skipped.
          if (dp.Descendents().OfType<FrameworkElement>().FirstOrDefault(e => e.Name == name) is ICRZSerializable icrz)
            icrz.Deserialize(xe);
        }
    }


    private void Layout_SelectedItemChanged(object sender, DevExpress.Xpf.Docking.Base.SelectedItemChangedEventArgs e)
    {
      try
      {
        if (e.Item is DocumentPanel dp)
        {
          dp.FloatOnDoubleClick = false;
          // The cast throws when Content is not a DockableViewModel. That exception is traced.
          var mdv = (DockableViewModel)dp.Content;
          // Hidden views, and views whose parent is closing, are neither made active nor recorded.
          if (!mdv.IsHidden && !mdv.Parent!.IsClosing)
          {
            _cvm!.ActiveView = mdv;
            CodeRecording.Instance.AddDockable(_cvm.ActiveView);
            if (_cvm.ActivateConfigTab)
              tab.SelectedTabIndex = 2;
            settings.Visibility = Visibility.Visible;
          }
        }
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    #endregion

    #region ICRZSerializable

    public XElement Serialize(string propertyName, eSerializationLevel level)
    {
      
      var xview = new XElement(propertyName);
      var xvm = _cvm.Serialize("ViewModel", level);
      xview.Add(xvm);
      if (level.HasFlag(eSerializationLevel.Content))
      {
        var views = _cvm.Children.Select(vm => vm.GetView<UserControl>()).OfType<UserControl>().ToList();
        var xviews = new List<XElement>();
        foreach (var view in views)
        {
          // Prepend includes the view itself, so a view that is ICRZSerializable is saved too, not
          // only its children.
          var serializable = view.Descendents().Prepend(view).OfType<ICRZSerializable>()
            .ToList();
          if (serializable.Count != 0 && view.DataContext is DockableViewModel vm)
          {
            // A view that was never activated since the last restore still has its pending
            // element. That element is written back unchanged so its saved state survives another
            // save.
            if (this._serializations.TryGetValue(vm.Id, out var xElement))
              xviews.Add(xElement);
            else
            {
              var xv = new XElement("View");
              xv.Add(new XAttribute("Id", vm.Id));
              foreach (var serialize in serializable)
                if (serialize is FrameworkElement e)
                  xv.Add(serialize.Serialize(e.Name, level));
              xviews.Add(xv);
            }
          }
        }
        if (xviews.Count != 0)
        {
          var views1 = new XElement("View");
          foreach (var x in xviews)
            views1.Add(x);
          xview.Add(views1);
        }
        string layout;
        using (var stream = new MemoryStream()) {
          dockingManager.SaveLayoutToStream(stream);
          // The stream must be rewound after SaveLayoutToStream, or the reader would start at the
          // end and return nothing.
          stream.Position = 0;
          using (var reader = new StreamReader(stream))
          {
            layout = reader.ReadToEnd();
          }
        }
        // The layout text is parsed so it nests as XML. Deserialize restores it from the first
        // child element of DockLayout.
        var xDocking = XElement.Parse(layout);
        xview.Add(new XElement("DockLayout", xDocking));
        var window = this.FindAncestor<Window>();
        if (window != null)
        {
          // XAttribute writes doubles in invariant form, for example 1280.5 becomes "1280.5".
          // Deserialize parses them with InvariantCulture to match.
          xview.Add(new XAttribute("Width", window.ActualWidth));
          xview.Add(new XAttribute("Height", window.ActualHeight));
        }

      }
      return xview;
    }

    public void Deserialize(XElement root)
    {
      var view = this.FindAncestor<Window>();
      var attribute = root.Attribute("Width");
      // A missing or unparseable value leaves the window size unchanged.
      if (attribute != null && view != null && double.TryParse(attribute.Value, NumberStyles.Any,
              CultureInfo.InvariantCulture, out var width))
      {
        view.Width = width;
      }

      attribute = root.Attribute("Height");
      if (attribute != null && view != null
                            && double.TryParse(attribute.Value, NumberStyles.Any, CultureInfo.InvariantCulture,
                              out var height))
      {
        view.Height = height;
      }

      // Pending state is rebuilt from scratch. Entries whose Id matches no current child are
      // dropped.
      this._serializations.Clear();
      var xv = root.Element("View");

      if (xv != null)
        foreach (var xe in xv.Elements())
        {
          var id = xe.GetAttribute("Id").Value;
          if (_cvm.Children.FirstOrDefault(p => p.Id == id) != null)
            this._serializations[id] = xe;
        }

      var xDockingManager = root.Element("DockLayout");
      if (xDockingManager != null)
      {
        using (var stream = xDockingManager.Elements().First().ToString().ToStream())
        {
          dockingManager.RestoreLayoutFromStream(stream);
        }

        // Restoring replaces the layout items, so FloatOnDoubleClick is cleared again on every
        // restored group and panel.
        foreach (var layout in dockingManager.LogicalDescendents().OfType<LayoutGroup>())
          layout.FloatOnDoubleClick = false;
        foreach (var dp in dockingManager.LogicalDescendents().OfType<DocumentPanel>())
          dp.FloatOnDoubleClick = false;
      }

      // The panel that is active after the restore gets its state here instead of waiting for an
      // activation.
      if (dockingManager.ActiveDockItem is DocumentPanel dp1 && dp1.DataContext is DockableViewModel mvm &&
          this._serializations.TryGetValue(mvm.Id, out var x))
      {
        Deserialize(dp1, x);
        this._serializations.Remove(mvm.Id);
      }
    }

    #endregion

    /// <summary>
    /// A press on the settings panel or on a screen records the active screen after the window's root.
    /// </summary>
    private void Settings_PreviewMouseDown(object sender, MouseButtonEventArgs e)
    {
      try
      {
        MELVIFEN.ViewModels.CodeRecording.Instance.AddDockable(_cvm.ActiveView);
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    private void Tlv_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      try
      {
        // Commands are recorded only while recording is active.
        if (!CodeRecording.Instance.IsActive) return;
        if (tlv.DataControl.SelectedItem != null)
        {
          MELVIFEN.ViewModels.CodeRecording.Instance.AddCommand(_cvm.AddChildCommand);
          MELVIFEN.ViewModels.CodeRecording.Instance.SetCommandParameter(tlv.DataControl.SelectedItem);
        }
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    /// <summary>
    /// Saves the window to the XML file the user picks (starting from its own): its view model, with its screens,
    /// and its views and layout, as Serialize writes them; the window is tied to that file.
    /// </summary>
    private void Save_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        var file = Env.GUI.SaveFileDialog(_cvm!.Path, eFileExtension.XML);
        if (file is null) return;
        Serialize(_cvm.GetType().Name, eSerializationLevel.Content | eSerializationLevel.Layout).Save(file);
        _cvm.Path = file;
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    /// <summary>
    /// Opens each saved window the user picks, in a window of its own.
    /// </summary>
    private void Open_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        foreach (var file in Env.GUI.OpenFileDialog().OfType<string>())
          _cvm!.Context.CreateViewFromFile(file, false);
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    /// <summary>
    /// Opens the macro manager of the window's container.
    /// </summary>
    private void bOpenMacroManagerView(object sender, RoutedEventArgs e)
    {
      try
      {
        new MacroManagerView { DataContext = _cvm }.ShowDialog();
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    private void PART_TextBox_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      try
      {
        var view = this._cvm.ActiveView.GetView<Control>();
       
        var dp = view?.FindAncestor<DocumentPanel>();
        if (dp is not null)
          dp.FloatOnDoubleClick = false;
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }
  }

  public class Helper
  {
    public static readonly DependencyProperty NameProperty =
      DependencyProperty.RegisterAttached("Name", typeof(string), typeof(Helper),
        new UIPropertyMetadata(string.Empty, OnNamePropertyChanged));

    public static string GetName(DependencyObject obj)
    {
      return (string)obj.GetValue(NameProperty);
    }

    public static void SetName(DependencyObject obj, string value)
    {
      obj.SetValue(NameProperty, value);
    }

    static void OnNamePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      if (d is not LayoutPanel panel) return;
      // An empty name leaves the panel's current Name unchanged.
      if (!string.IsNullOrEmpty(e.NewValue.ToString()))
        panel.Name = e.NewValue.ToString();
    }
  }

  public class NodeTemplateSelector : DataTemplateSelector
  {
    public DataTemplate RootTemplate { get; set; }
    public DataTemplate LeafTemplate { get; set; }
  }
