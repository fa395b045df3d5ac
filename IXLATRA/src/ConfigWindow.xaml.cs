/*
 * Window that shows a config view model and keeps the code recorder's root in step with it: a
 * change of data context and any mouse press both register the current context as root again. When
 * a modal instance closes, it sets its dialog result to true, so ShowDialog returns true.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using MELVIFEN;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for ConfigWindow.xaml
    /// </summary>
    public partial class ConfigWindow : Window
	{
		public ConfigWindow()
		{
			InitializeComponent();
            Program.InitializeWindow(this);
            PreviewMouseDown += _PreviewMouseDown;
            DataContextChanged += _DataContextChanged;
        }

        void _DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            Record();
        }

        void _PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            Record();
        }

        void Record()
        {
            try
            {
                // A context that is not a StructuredViewModel is passed as null; exceptions are
                // traced so input handling continues.
                CodeRecording.Instance.CreateRoot(DataContext as StructuredViewModel);
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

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
