using System;
using System.Windows;
using System.Windows.Data;

namespace IXSALIA.NorbeNo.LANKonfigurator
{
    public class DeviceTypeToFunctionVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Empty types and every type starting with "ixsaLia-HM-CCU2" hide the function; a
            // null value throws on ToString before the null test is reached.
            string deviceType = value.ToString();
            if (deviceType == null || deviceType == string.Empty || deviceType.StartsWith("ixsaLia-HM-CCU2"))
                return Visibility.Collapsed;
            else
                return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
