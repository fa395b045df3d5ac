/*
 * A button with a bindable icon path that defaults to an empty string and its own default style.
 * Each mouse press hands the button's command to the code recorder, with errors traced.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MELVIFEN;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    public class ButtonWithIcon : Button
    {
        public static readonly DependencyProperty IconSourceProperty = DependencyProperty.Register(
          "IconSource", typeof(string),
          typeof(ButtonWithIcon), new UIPropertyMetadata(""));

        public string IconSource
        {
            get { return (string)GetValue(IconSourceProperty); }
            set { SetValue(IconSourceProperty, value); }
        }

        static ButtonWithIcon()
        {
            // Makes WPF look up a theme style keyed by ButtonWithIcon instead of using Button's.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ButtonWithIcon), new FrameworkPropertyMetadata(typeof(ButtonWithIcon)));
        }

        public ButtonWithIcon()
        {
            PreviewMouseDown += ButtonWithIcon_PreviewMouseDown;
        }

        void ButtonWithIcon_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Preview runs before the click executes the command; a command that is not a
                // CommandViewModel is passed as null.
                CodeRecording.Instance.AddCommand(Command as CommandViewModel);
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
