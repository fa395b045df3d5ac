// Stand-in for DevExpress WPF: the editor with a drop-down; the popup events are never raised, as nothing drops down.
using System.Windows;
using System.Windows.Controls.Primitives;

namespace DevExpress.Xpf.Editors;

public class PopupBaseEdit : ButtonEdit
{
    public static readonly DependencyProperty PopupMaximumWidthProperty = DependencyProperty.Register(nameof(PopupMaximumWidth), typeof(double), typeof(PopupBaseEdit), new PropertyMetadata(double.PositiveInfinity));

    public double PopupMaximumWidth { get => (double)GetValue(PopupMaximumWidthProperty); set => SetValue(PopupMaximumWidthProperty, value); }

    public static readonly RoutedEvent PopupOpenedEvent = EventManager.RegisterRoutedEvent(nameof(PopupOpened), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PopupBaseEdit));

    public event RoutedEventHandler PopupOpened { add => AddHandler(PopupOpenedEvent, value); remove => RemoveHandler(PopupOpenedEvent, value); }

    /// <summary>
    /// The drop-down, which the stand-in never opens.
    /// </summary>
    protected Popup Popup { get; set; }

    public event ClosePopupEventHandler PopupClosed;
    public event OpenPopupEventHandler PopupOpening;

    protected virtual void ClosePopupOnClick() { }

    protected virtual void OnPopupOpened() { }
}
