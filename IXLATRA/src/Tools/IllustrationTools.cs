using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Grid;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace IXLATRA.Tools
{
	/// <summary>
	/// Shows a TextBox as a read-only caption that becomes editable on a left double-click or when
	/// IsEditing is set to true. Enter, losing focus or clicking outside keeps the new text, and
	/// Escape restores the text from when editing began.
	/// </summary>
	public class TextBoxEditingBehavior : Behavior<TextBox>
	{
		public static readonly DependencyProperty IsCaptionEditingProperty =
			DependencyProperty.RegisterAttached("IsCaptionEditing", typeof(bool), typeof(TextBoxEditingBehavior), new PropertyMetadata(false));
		public static readonly DependencyProperty IsEditingProperty =
			DependencyProperty.Register("IsEditing", typeof(bool), typeof(TextBoxEditingBehavior), new PropertyMetadata(false, (d, e) =>
			{
				// Setting IsEditing before the behavior is attached has no effect.
				if (((TextBoxEditingBehavior)d).AssociatedObject == null)
					return;
				if ((bool)e.NewValue)
				{
					((TextBoxEditingBehavior)d).AssociatedObject.IsReadOnly = false;
					((TextBoxEditingBehavior)d).AssociatedObject.Focusable = true;
					((TextBoxEditingBehavior)d).AssociatedObject.Focus();
					((TextBoxEditingBehavior)d).AssociatedObject.SelectAll();
					((TextBoxEditingBehavior)d).sOldValue = ((TextBoxEditingBehavior)d).AssociatedObject.Text;
					// Hooking the root's preview click lets a click anywhere outside the box end
					// editing. The handler unhooks itself on the first click outside.
					LayoutHelper.GetRoot(((TextBoxEditingBehavior)d).AssociatedObject).PreviewMouseLeftButtonDown += ((TextBoxEditingBehavior)d).OnRootPreviewMouseDown;
				}
			}));
		public static bool GetIsCaptionEditing(DependencyObject obj) { return (bool)obj.GetValue(IsCaptionEditingProperty); }
		public static void SetIsCaptionEditing(DependencyObject obj, bool value) { obj.SetValue(IsCaptionEditingProperty, value); }

		public bool IsEditing { get => (bool)GetValue(IsEditingProperty); set => SetValue(IsEditingProperty, value); }
		string sOldValue = "";

		protected override void OnAttached()
		{
			base.OnAttached();
			AssociatedObject.IsReadOnly = true;
			AssociatedObject.Focusable = false;
			AssociatedObject.PreviewMouseDoubleClick += OnMouseDoubleClick;
			AssociatedObject.PreviewMouseLeftButtonDown += OnPreviewMouseDown;
			AssociatedObject.IsKeyboardFocusWithinChanged += OnIsKeyboardFocusWithinChanged;
			AssociatedObject.KeyDown += OnKeyDown;
			AssociatedObject.Unloaded += OnUnload;
		}


		protected override void OnDetaching()
		{
			AssociatedObject.PreviewMouseDoubleClick -= OnMouseDoubleClick;
			AssociatedObject.IsKeyboardFocusWithinChanged -= OnIsKeyboardFocusWithinChanged;
			AssociatedObject.PreviewMouseLeftButtonDown -= OnPreviewMouseDown;
			AssociatedObject.KeyDown -= OnKeyDown;
			AssociatedObject.Unloaded -= OnUnload;
			base.OnDetaching();
		}
		/// <summary>
		/// After an unload the handlers stay detached, so the box no longer reacts if it is loaded
		/// again.
		/// </summary>
		void OnUnload(object sender, RoutedEventArgs e) { OnDetaching(); }

		/// <summary>
		/// Any click on the box activates the dock layout item that contains it.
		/// </summary>
		void OnPreviewMouseDown(object sender, MouseButtonEventArgs e) { DockLayoutManager.GetLayoutItem(AssociatedObject).IsActive = true; }
		void OnIsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (!(bool)e.NewValue)
			{
				FinishEditing(true);
			}
		}
		void OnKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				FinishEditing(false);
				return;
			}
			if (e.Key == Key.Return)
			{
				FinishEditing(true);
			}
		}
		void OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			if (e.ChangedButton == MouseButton.Left)
			{
				AssociatedObject.IsReadOnly = false;
				AssociatedObject.Focusable = true;
				AssociatedObject.Focus();
				AssociatedObject.SelectAll();
				sOldValue = AssociatedObject.Text;
				var root = LayoutHelper.GetRoot(AssociatedObject);
				root.PreviewMouseLeftButtonDown += OnRootPreviewMouseDown;
			}
		}
		void OnRootPreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			// Clicks on the box itself or on anything inside it keep editing going.
			var item = DevExpress.Mvvm.UI.LayoutTreeHelper.GetVisualParents((DependencyObject)e.OriginalSource).FirstOrDefault((x) => x == AssociatedObject);
			if (item == null)
			{
				((FrameworkElement)sender).PreviewMouseLeftButtonDown -= OnRootPreviewMouseDown;
				FinishEditing(true);
			}
		}
		void FinishEditing(bool accept)
		{
			AssociatedObject.IsReadOnly = true;
			Keyboard.ClearFocus();
			AssociatedObject.Focusable = false;
			AssociatedObject.Select(0, 0);
			if (accept)
				sOldValue = AssociatedObject.Text;
			else
				AssociatedObject.Text = sOldValue;
			// IsEditing is reset to false so that setting it to true again raises the change
			// callback.
			IsEditing = false;
		}
	}
	public class LayoutAdapter : ILayoutAdapter
	{
		public string Resolve(DockLayoutManager owner, object item)
		{
			// Dockable view models are laid out by their TargetName, and every other item goes to
			// the "layout" target.
			if (item is DockableViewModel dok)
				return dok.TargetName;
			return "layout";
		}
	}
}
