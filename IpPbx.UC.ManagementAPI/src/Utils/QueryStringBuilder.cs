/*
 * Builds a URL query string from an object's public properties, reading each value by reflection,
 * formatting it by type and joining name=value pairs with "&" after a leading "?".
 */
namespace IpPbx.UC.ManagementAPI.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Reflection;

    internal static class QueryStringBuilder
    {
        public static string GetQueryString(object data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            List<string> properties = new List<string>();

            PropertyInfo[] propertyInfos = data.GetType().GetProperties();

            foreach (PropertyInfo propertyInfo in propertyInfos)
            {
                object value = propertyInfo.GetGetMethod().Invoke(data, null);
                // Null-valued properties are skipped, so they never appear as empty pairs.
                if (value != null)
                {
                    string strValue;
                    if (value is bool)
                    {
                        // Lowercase literals are used, since bool.ToString() would give "True".
                        strValue = (bool)value ? "true" : "false";
                    }
                    else if (value is DateTime)
                    {
                        // The time of day is dropped, and the digits are not URL-encoded.
                        strValue = ((DateTime)value).ToString("yyyyMMdd");
                    }
                    else
                    {
                        strValue = WebUtility.UrlEncode(value.ToString());
                    }

                    // Property names are added as they stand, without encoding.
                    properties.Add(propertyInfo.Name + "=" + strValue);
                }
            }

            // If every property is null, the result is an empty string rather than a lone "?".
            return properties.Count > 0 ? "?" + string.Join("&", properties) : string.Empty;
        }
    }
}
