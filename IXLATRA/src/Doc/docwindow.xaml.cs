/*
 * Hosts a DocViewModel's children as docked panels and keeps the model's ActiveView in step with
 * the docking manager. Setting DataContext subscribes to the model's ChildAdded and
 * PropertyChanged events; a new child selects the last tab, and an ActiveView change activates the
 * matching panel. In the other direction, panel activation, tab selection and panel closing write
 * back to ActiveView and Children. Closing the window removes the model from MainViewModel's
 * containers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Xpf.Docking;
using MELVIFEN.ViewModels;
using MELVIFEN;
using IXLATRA;
using DevExpress.Xpf.Docking.Base;

namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for DocWindow.xaml
    /// </summary>
    public partial class DocWindow : Window
    {
        #region fields

        /// <summary>
        /// Backs ContainerConfig, an untyped value that defaults to null.
        /// </summary>
        public static readonly DependencyProperty ContainerConfigProperty = DependencyProperty.Register(
            "ContainerConfig", typeof(object), typeof(DocWindow), new UIPropertyMetadata(null));



        /// <summary>
        /// The model taken from DataContext; the handlers below read it.
        /// </summary>
        private DocViewModel _cvm;
        /// <summary>
        /// UTC time of the last activation that was acted on; it starts at DateTime.MinValue, so
        /// the first activation always passes the 100 ms check.
        /// </summary>
        DateTime _lastDockItemActivated;

        #endregion
        #region Constructor
        
        public DocWindow()
        {
            InitializeComponent();
            Program.InitializeWindow(this);
            
        }

        #endregion
        #region Properties

        public object ContainerConfig
        {
            get { return GetValue(ContainerConfigProperty); }
            set { SetValue(ContainerConfigProperty, value); }
        }





        #endregion
        #region Methods

        private void Window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {

			try
            {
                // A DataContext that is not a DocViewModel leaves _cvm null and subscribes
                // nothing.
                _cvm = DataContext as DocViewModel;
                if(_cvm != null)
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

        private void PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                Env.GUI.SafeInvoke(() =>
                {
                    if (e.PropertyName == "ActiveView")
                    {
                        // Panels are matched by DataContext: the first DocumentPanel among
                        // dockingManager's logical descendants whose DataContext is the new
                        // ActiveView gets activated, and if none matches nothing changes.
                        DocumentPanel panel = VisualTreeEnumeration.LogicalDescendents(dockingManager)
                           .OfType<DocumentPanel>().FirstOrDefault(d => d.DataContext == _cvm.ActiveView);
                        if (panel != null)
                        {
                            dockingManager.Activate(panel);
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
            }
    

        private void ChildAdded(object sender, EventArgs e)
        {
			try
            {
                Env.GUI.SafeInvoke(() =>
                {
                    // Assumes the new child is the last tab, so with 3 items index 2 is selected;
                    // UpdateLayout runs before SelectedItem is read, and the selected panel is
                    // then set not to float on double-click.
                    layout.SelectedTabIndex = layout.Items.Count - 1;
                    layout.UpdateLayout();
                    if(layout.SelectedItem != null)
                    {
                        layout.SelectedItem.FloatOnDoubleClick = false;
                    }
                });
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
		}

        #endregion

        private void this_Closed(object sender, EventArgs e)
        {
			try
            {
                // Removes this window's model from the application's container list before
                // detaching the child-added handler.
                MainViewModel.Instance.Containers.Remove(_cvm);

                _cvm.ChildAdded -= ChildAdded;
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
		}

        public event DockItemActivatedEventHandler DockItemActivated;
        private void DockingManager_DockItemClosing(object sender, DevExpress.Xpf.Docking.Base.ItemCancelEventArgs e)
        {

        }

        private void DockingManager_DockItemClosed(object sender, DevExpress.Xpf.Docking.Base.DockItemClosedEventArgs e)
        {
			try
            {
                // Removes the closed panel from the dock controller and, when its content is a
                // StructuredViewModel, removes that child from the model too.
                if (e.Item is DocumentPanel panel) {
                    dockingManager.DockController.RemovePanel(panel);
                    if (panel.Content is StructuredViewModel svm)
                    {
                        _cvm.RemoveChild(svm);
                    }
                }

                // If the closed child was the active view, ActiveView is reset to null instead of
                // still pointing at a removed child.
                if (_cvm.ActiveView != null && !_cvm.Children.Contains(_cvm.ActiveView))
                {
                    _cvm.ActiveView = null;
                }

                // ClosedPanels is emptied after every close, so closed panels are not kept there.
                dockingManager.ClosedPanels.Clear();
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }

		}

      

        private void DockingManager_DockItemActivated(object sender, DevExpress.Xpf.Docking.Base.DockItemActivatedEventArgs e)
        {
			try
            {
                // Marked handled first so the early returns below still leave the event handled.
                e.Handled = true;
                if (e.Item == null) return;
                // Activations within 100 ms of the last acted-on one are dropped: one handled at
                // t=0 ms, one at t=60 ms is ignored and does not move the timestamp, one at t=120
                // ms is processed.
                if ((DateTime.UtcNow - _lastDockItemActivated).TotalMilliseconds < 100)
                    return;

                DocumentPanel panel = e.Item as DocumentPanel;
                if (panel != null && panel.Content is StructuredViewModel)
                {
                    // ActiveView is written only when it differs, so repeated activations of the
                    // same panel do not set the same view again.
                    if (_cvm.ActiveView != panel.Content)
                    {
                        _cvm.ActiveView = panel.Content as StructuredViewModel;
                    }

                    e.Handled = true;
                }
                else
                {
                        LayoutPanel panel1 = e.Item as LayoutPanel;
                        if (panel1 != null)
                        {
                            // A non-document layout panel gets the whole DocViewModel as its
                            // DataContext and is laid out again.
                            panel1.DataContext = _cvm;
                            panel1.UpdateLayout();
                           
                        }
                }

                e.Handled = true;
                _lastDockItemActivated = DateTime.UtcNow;
                // Subscribers to DockItemActivated receive only activations that passed the null
                // and time checks.
                if (DockItemActivated != null)
                {
                    DockItemActivated(sender, e);
                }
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
		}

        private void Layout_SelectedItemChanged(object sender, DevExpress.Xpf.Docking.Base.SelectedItemChangedEventArgs e)
        {
            try
            {
                 DocumentPanel panel = e.Item as DocumentPanel;
                    if (panel != null)
                    {
                        // A DocumentPanel whose content is not a StructuredViewModel sets
                        // ActiveView to null.
                        _cvm.ActiveView = panel.Content as StructuredViewModel;
                    }

            }
            catch (Exception ex)
            {
                 MELVIFENTrace.Write(ex);
            }
		}


    }

    
}
