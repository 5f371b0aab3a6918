// Stand-in for Sol.Mobile's EuroCentToEuroConverter: an amount in euro cents shown in euros.
using System.Globalization;

namespace Sol.Mobile.Converter;

public class EuroCentToEuroConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is null ? null : System.Convert.ToDecimal(value, culture) / 100m;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is null ? null : (long)(System.Convert.ToDecimal(value, culture) * 100m);
}
