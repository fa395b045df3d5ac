using System.Windows;
using DevExpress.Xpf.Editors;

namespace IXLATRA.Tools
{
	public partial class BindableTextOverrideBox
	{
		/// <summary>
		/// Init runs after InitializeComponent to add Enter-to-Tab and recording hooks.
		/// </summary>
		public BindableTextOverrideBox()
		{
			InitializeComponent();
			Init();
		}

		/// <summary>
		/// Inside a grid cell, selecting everything lets the first keystroke replace the text.
		/// </summary>
		private void PART_Editor_Loaded(object sender, RoutedEventArgs e)
		{
			if (IsInGrid)
			{
				var editor = (TextEdit)sender;
				editor.Focus();
				editor.SelectAll();
			}
		}
	}
}
