/*
 * Hides an element when the bound enum value equals the member named by the string parameter and
 * shows it otherwise. Converting back ignores the incoming value and parses the parameter into the
 * target type.
 */
namespace IpPbx.Client.View.Converters
{
  using System;
  using System.Windows;
  using System.Windows.Data;

  [ValueConversion(typeof(bool), typeof(bool))]
  public class ConnectorUsageToVisibilityConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      var parameterString = parameter as string;
      if (parameterString == null)
      {
        return DependencyProperty.UnsetValue;
      }

      // Undefined numeric values give UnsetValue.
      if (!Enum.IsDefined(value.GetType(), value))
      {
        return DependencyProperty.UnsetValue;
      }

      object parameterValue = Enum.Parse(value.GetType(), parameterString);

      // The match is inverted: parameter "Auto" with value Auto gives Collapsed, and any other
      // defined member gives Visible.
      return parameterValue.Equals(value) ? Visibility.Collapsed : Visibility.Visible;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      var parameterString = parameter as string;
      if (parameterString == null)
      {
        return DependencyProperty.UnsetValue;
      }
      return Enum.Parse(targetType, parameterString);
    }
  }
}
