/*
 * Stores values in TempData as JSON strings and deserializes them back to the requested type on
 * read.
 */
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using System.Text.Json;

namespace IpPbx.UC.Portal.Infrastructure.Extensions
{
    public static class TempDataExtensions
    {
        public static void Set<T>(this ITempDataDictionary tempData, string key, T value)
        {
            tempData[key] = JsonSerializer.Serialize(value);
        }

        public static T Get<T>(this ITempDataDictionary tempData, string key)
        {
            object o;
            if (!tempData.TryGetValue(key, out o))
            {
                // A missing key yields default(T), for example null for classes or 0 for int.
                return default(T);
            }

            // The stored value must be a string. A null stored value becomes an empty string,
            // which JsonSerializer rejects with a JsonException.
            return JsonSerializer.Deserialize<T>((string)o ?? string.Empty);
        }
    }
}
