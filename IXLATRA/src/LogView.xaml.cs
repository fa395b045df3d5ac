/*
 * Keeps one log window bound to LogViewModel.Instance and creates it on first access.
 */
using System;
using MELVIFEN.ViewModels;
using System.Windows;

namespace IXLATRA
{
    /// <summary>
    /// Logique d'interaction pour LogView.xaml
    /// </summary>
    public partial class LogView : Window
    {
        private static LogView instance;
        public static LogView Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LogView { DataContext = LogViewModel.Instance };
                }

                return instance;
            }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // A closed WPF window cannot be shown again, so clearing the field lets the next
            // Instance access build a fresh one.
            instance = null;
        }

        public LogView()
        {
            InitializeComponent();
        }
    }
}
