/*
 * Json.NET converter for nullable DateTimeOffset. It reads null, a date token, a date string, or
 * an object with DateTime and OffsetMinutes fields. It writes a value back as a plain date or
 * null, never in the object form, so written values come back through the date branch.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IpPbx.UC.ManagementAPI.Utils
{
    public class DateTimeOffsetObjectConverter : JsonConverter<DateTimeOffset?>
    {
        public override DateTimeOffset? ReadJson(JsonReader reader, Type objectType, DateTimeOffset? existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            else if (reader.TokenType == JsonToken.StartObject)
            {
                JObject dateTimeObj = JObject.Load(reader);
                var dateTimeOffset = dateTimeObj.Value<DateTime>("DateTime");
                var offsetMinutes = dateTimeObj.Value<int>("OffsetMinutes");

                // The DateTime is wrapped according to its Kind: UTC gives offset zero, while
                // local or unspecified gives the machine's offset. ToOffset then keeps the instant
                // and changes only the offset; e.g. 10:00 UTC with OffsetMinutes 120 becomes
                // 12:00+02:00.
                return new DateTimeOffset(dateTimeOffset).ToOffset(TimeSpan.FromMinutes(offsetMinutes));
            }
            else if (reader.TokenType == JsonToken.Date || reader.TokenType == JsonToken.String)
            {
                // A DateTime with no offset information is read as local time when it is wrapped
                // in a DateTimeOffset; a string that was not read as a date is parsed.
                return reader.Value is DateTimeOffset dateTimeOffset ? dateTimeOffset
                    : reader.Value is string text ? DateTimeOffset.Parse(text, CultureInfo.InvariantCulture)
                    : new DateTimeOffset((DateTime)reader.Value);
            }
            else
            {
                // Numbers, booleans, arrays and any other token types are rejected here.
                throw new JsonSerializationException($"Unexpected token {reader.TokenType} when parsing DateTimeOffset.");
            }
        }

        public override void WriteJson(JsonWriter writer, DateTimeOffset? value, JsonSerializer serializer)
        {
            if (!value.HasValue)
            {
                writer.WriteNull();
            }
            else
            {
                writer.WriteValue(value.Value);
            }
        }
    }
}
