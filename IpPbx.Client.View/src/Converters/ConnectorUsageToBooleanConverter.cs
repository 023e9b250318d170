/*
 * Reports true when the bound enum value equals the member named by the string parameter, and
 * turns a true back into that member. A missing parameter yields UnsetValue both ways.
 */
namespace IpPbx.Client.View.Converters
{
  using System;
  using System.Windows;
  using System.Windows.Data;

  [ValueConversion(typeof(bool), typeof(bool))]
  public class ConnectorUsageToBooleanConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      var parameterString = parameter as string;
      if (parameterString == null)
      {
        return DependencyProperty.UnsetValue;
      }

      // Numeric values that name no member of the enum give UnsetValue instead of reaching the
      // comparison.
      if (!Enum.IsDefined(value.GetType(), value))
      {
        return DependencyProperty.UnsetValue;
      }

      // The parameter is parsed as the value's own enum type, e.g. value ConnectorBox with
      // parameter "ConnectorBox" gives true.
      object parameterValue = Enum.Parse(value.GetType(), parameterString);
      return parameterValue.Equals(value);
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      var parameterString = parameter as string;
      if (parameterString == null)
      {
        return DependencyProperty.UnsetValue;
      }
      // Anything but a boxed true, such as false, returns Binding.DoNothing, so the source is left
      // unchanged.
      if (!true.Equals(value))
      {
        return Binding.DoNothing;
      }
      // When checked, the result is always the member named by the parameter.
      return Enum.Parse(targetType, parameterString);
    }
  }
}
