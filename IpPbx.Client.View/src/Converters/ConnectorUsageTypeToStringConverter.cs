namespace IpPbx.Client.View.Converters
{
  using System;
  using System.Windows.Data;

  using IpPbx.Client.View.Properties;
  using IpPbx.Client.ViewModel.Enums;

  /// <summary>
  /// Displays a ConnectorUsageType as its localized label, and maps the label back to the value.
  /// </summary>
  [ValueConversion(typeof(ConnectorUsageType), typeof(string))]
  public class ConnectorUsageTypeToStringConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Anything that is not a ConnectorUsageType is treated as Auto.
      var connectorUsageType = (value is ConnectorUsageType) ? (ConnectorUsageType) value : ConnectorUsageType.Auto;
      switch (connectorUsageType)
      {
        case ConnectorUsageType.ConnectorBox:
          return Resources.ConnectorUsageType_ConnectorBox;

        case ConnectorUsageType.LocalCloudConnector:
          return Resources.ConnectorUsageType_LocalCloudConnector;

        // Auto and any other member show the Auto label.
        default:
          return Resources.ConnectorUsageType_Auto;
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Matching is exact against the localized strings, so a null or unknown label falls through
      // to Auto.
      var connectorUsageDescription = (string) value;
      if (Resources.ConnectorUsageType_ConnectorBox.Equals(connectorUsageDescription))
      {
        return ConnectorUsageType.ConnectorBox;
      }
      if (Resources.ConnectorUsageType_LocalCloudConnector.Equals(connectorUsageDescription))
      {
        return ConnectorUsageType.LocalCloudConnector;
      }

      // The Auto label, and any other, maps back to Auto.
      return ConnectorUsageType.Auto;
    }
  }
}
