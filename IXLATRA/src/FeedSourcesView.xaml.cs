using System;
using System.ComponentModel;
using System.Windows;
using MELVIFEN;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for FeedSourcesView.xaml
    /// </summary>
    public partial class FeedSourcesView : Window
	{
		public FeedSourcesView()
        {
			InitializeComponent();
		}

		/// <summary>
		/// Only a window shown with ShowDialog gets DialogResult true, which ShowDialog then
		/// returns.
		/// </summary>
		void Window_Closing(object sender, CancelEventArgs e)
		{
			try
			{
                //Called by Window.Close is Modal
                if (Program.IsModal(this))
                    this.DialogResult = true;
			}
			catch (Exception ex)
			{
				MELVIFENTrace.Write(ex);
			}
		}
	}
}
