/*
 * Converts the application's eMessageBoxImage values to WPF's MessageBoxImage for message boxes.
 */
using MELVIFEN;


namespace IXLATRA
{
  public  static class eMessageBoxImageExtensions
    {
        public static System.Windows.MessageBoxImage ToMessageBoxImage(this eMessageBoxImage image)
        {
            // Each member maps to the WPF member with the same name. WPF gives Hand, Stop and
            // Error one shared value, Exclamation and Warning another, and Asterisk and
            // Information a third. Any other value, including unnamed ones, becomes None.
            switch (image)
            {
                case eMessageBoxImage.Error:
                    return System.Windows.MessageBoxImage.Error;
                case eMessageBoxImage.Hand:
                    return System.Windows.MessageBoxImage.Hand;
                case eMessageBoxImage.Stop:
                    return System.Windows.MessageBoxImage.Stop;
                case eMessageBoxImage.Question:
                    return System.Windows.MessageBoxImage.Question;
                case eMessageBoxImage.Exclamation:
                    return System.Windows.MessageBoxImage.Exclamation;
                case eMessageBoxImage.Warning:
                    return System.Windows.MessageBoxImage.Warning;
                case eMessageBoxImage.Information:
                    return System.Windows.MessageBoxImage.Information;
                case eMessageBoxImage.Asterisk:
                    return System.Windows.MessageBoxImage.Asterisk;
                default:
                    return System.Windows.MessageBoxImage.None;
            }
        }
    }
}
