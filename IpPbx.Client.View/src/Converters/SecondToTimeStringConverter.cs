/*
 * Formats a duration, given as a TimeSpan or an int number of seconds, as a short localized label.
 * ConvertBack is not supported.
 */
namespace IpPbx.Client.View.Converters
{
  using System;
  using System.Windows.Data;

  using IpPbx.Client.View.Properties;

  public class SecondToTimeStringConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      int totalSeconds;
      if (value is TimeSpan)
      {
        // The int cast drops fractional seconds.
        totalSeconds = (int) ((TimeSpan) value).TotalSeconds;
      }
      else
      {
        totalSeconds = (int) value;
      }

      // A zero duration shows no text.
      if (totalSeconds == 0)
      {
        return String.Empty;
      }
      if (totalSeconds < 60)
      {
        return totalSeconds + " " + Resources.Seconds;
      }
      // Only whole minutes are shown: 125 seconds gives 2 and the Minutes label.
      return (totalSeconds/60) + " " + Resources.Minutes;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }
}
