using System;
using System.Windows;
using System.Windows.Input;

namespace IXLATRA.Tools
{
	/// <summary>
	/// Base for the bindable editors. Source holds the bound view model, and derived constructors
	/// call Init once.
	/// </summary>
	public class BindableViewBase : System.Windows.Controls.UserControl
	{
		public static readonly DependencyProperty SourceProperty =
			DependencyProperty.Register("Source", typeof(object), typeof(BindableViewBase),
				new UIPropertyMetadata(null));

		public static readonly DependencyProperty IsInGridProperty =
			DependencyProperty.Register("IsInGrid", typeof(bool), typeof(BindableViewBase), new PropertyMetadata(false));

		/// <summary>
		/// The font of the editor's text: the system's message font unless set.
		/// </summary>
		public static readonly DependencyProperty FontClassProperty =
			DependencyProperty.Register("FontClass", typeof(System.Windows.Media.FontFamily), typeof(BindableViewBase),
				new PropertyMetadata(SystemFonts.MessageFontFamily));

		/// <summary>
		/// Whether the editor draws its border (the ShowBorder converter gives its thickness); editors that declare
		/// their own keep theirs.
		/// </summary>
		public static readonly DependencyProperty ShowBorderProperty =
			DependencyProperty.Register("ShowBorder", typeof(bool), typeof(BindableViewBase), new PropertyMetadata(true));

		public System.Windows.Media.FontFamily FontClass
		{
			get { return (System.Windows.Media.FontFamily)GetValue(FontClassProperty); }
			set { SetValue(FontClassProperty, value); }
		}

		public bool ShowBorder
		{
			get { return (bool)GetValue(ShowBorderProperty); }
			set { SetValue(ShowBorderProperty, value); }
		}

		public object Source
		{
			get { return GetValue(SourceProperty); }
			set { SetValue(SourceProperty, value); }
		}

		public bool IsInGrid
		{
			get { return (bool)GetValue(IsInGridProperty); }
			set { SetValue(IsInGridProperty, value); }
		}

		/// <summary>
		/// Each call adds another behavior and another pair of handlers, so derived constructors
		/// call it only once.
		/// </summary>
		protected void Init()
		{
			DevExpress.Mvvm.UI.Interactivity.Interaction.GetBehaviors(this).Add(new TabOnEnterBehavior());
			PreviewMouseDown += BindableViewBase_PreviewMouseDown;
			GotFocus += BindableViewBase_GotFocus;
		}

		/// <summary>
		/// Focus and mouse-down both record Source. A Source that is not a PropertyViewModel makes
		/// the cast throw, and it is traced and skipped.
		/// </summary>
		private void BindableViewBase_GotFocus(object sender, RoutedEventArgs e)
		{
			try
			{
				MELVIFEN.ViewModels.CodeRecording.Instance.AddProperty((MELVIFEN.ViewModels.PropertyViewModel) Source);
			}
			catch (Exception ex)
			{
				MELVIFEN.MELVIFENTrace.Write(ex);
			}
		}

		private void BindableViewBase_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			try
			{
				MELVIFEN.ViewModels.CodeRecording.Instance.AddProperty((MELVIFEN.ViewModels.PropertyViewModel) Source);
			}
			catch (Exception ex)
			{
				MELVIFEN.MELVIFENTrace.Write(ex);
			}
		}

		/// <summary>
		/// IsEditing is true only while the editor has focus. Sources without IBindableObject are
		/// ignored.
		/// </summary>
		protected void PART_Editor_GotFocus(object sender, RoutedEventArgs e)
		{
			try
			{
				var bindableObject = Source as MELVIFEN.ViewModels.IBindableObject;
				if (bindableObject != null)
				{
					bindableObject.IsEditing = true;
				}
			}
			catch (Exception ex)
			{
				MELVIFEN.MELVIFENTrace.Write(ex);
			}
		}

		protected void PART_Editor_LostFocus(object sender, RoutedEventArgs e)
		{
			try
			{
				var bindableObject = Source as MELVIFEN.ViewModels.IBindableObject;
				if (bindableObject != null)
				{
					bindableObject.IsEditing = false;
				}
			}
			catch (Exception ex)
			{
				MELVIFEN.MELVIFENTrace.Write(ex);
			}
		}
	}
}
