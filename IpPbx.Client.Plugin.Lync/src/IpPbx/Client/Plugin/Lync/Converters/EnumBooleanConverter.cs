/*
 * Binds an enum-typed property to a boolean target. The converter parameter names the enum member
 * that counts as true.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace IpPbx.Client.Plugin.Lync.Converters
{
    public class EnumBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string parameterString = parameter as string;

            if (parameterString == null)
            {
                return DependencyProperty.UnsetValue;
            }

            // A value outside the enum's defined members gives UnsetValue, so the binding uses its
            // fallback.
            if (Enum.IsDefined(value.GetType(), value) == false)
            {
                return DependencyProperty.UnsetValue;
            }

            // Parses the parameter into the value's enum type and compares: value Headset with
            // "Headset" gives true, with "Handset" false. A name not in the enum makes Enum.Parse
            // throw.
            return Enum.Parse(value.GetType(), parameterString).Equals(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string parameterString = parameter as string;

            if (parameterString == null)
            {
                return DependencyProperty.UnsetValue;
            }

            // DoNothing leaves the source unchanged when the target turns false; only a true
            // target writes the parameter's member back.
            if (false.Equals(value))
            {
                return Binding.DoNothing;
            }

            // targetType is the source property's enum type, so the parsed member matches it.
            return Enum.Parse(targetType, parameterString);
        }
    }
}
