using MELVIFEN.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXLATRA.Tools
{
    class SetsToRootsConverter : Converters.OneWayValueConverter
    {
        public override object Convert(object value, Type targetType, 
            object parameter, System.Globalization.CultureInfo culture)
        {
            // Values that are not market-data sets convert to null.
            if (value is IEnumerable<MELVIFENMarketDataSet> sets)
            {
                var roots = sets.Where(s => s.IsRoot()).ToArray();
                return sets;
            }
            return null;
        }
    }
}
