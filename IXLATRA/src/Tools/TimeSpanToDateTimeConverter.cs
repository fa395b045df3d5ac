using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace IXLATRA.Tools
{
	/// <summary>
	/// Returned as itself from ProvideValue, so XAML can use it inline without a resource.
	/// </summary>
	public class TimeSpanToDateTimeConverter : MarkupExtension, IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Value must be a TimeSpan; null or another type throws. Days and milliseconds are
			// dropped, e.g. 1.02:30:15.5 becomes 02:30:15 on a fixed date.
			var timespan = (TimeSpan)value;
			return new DateTime(2013, 1, 1, timespan.Hours, timespan.Minutes, timespan.Seconds);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Only the time of day comes back; anything that is not a DateTime gives null.
			if (value is DateTime) 
			{
				return ((DateTime)value).TimeOfDay;
			}
			return null;
		}

		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}
	}
}
