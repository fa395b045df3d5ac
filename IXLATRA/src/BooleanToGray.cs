using System;
using System.Windows;


namespace IXLATRA
{
    class BooleanToGray : Converters.OneWayValueConverter<bool>
    {
        protected override object Convert ( bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            // True shows the normal folder icon and false the grey one; the fallback below uses
            // the same image as the true case.
            return value ? @"..\Resources\Folder.png" : @"..\Resources\GreyFolder.png";
        }

        protected override object Fallback
        {
            get { return @"..\Resources\Folder.png"; }
        }
    }
}
