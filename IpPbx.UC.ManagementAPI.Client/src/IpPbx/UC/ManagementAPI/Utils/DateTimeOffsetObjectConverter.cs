/*
 * Converts nullable DateTimeOffset values for Newtonsoft.Json. Reading accepts null, an object
 * with DateTime and OffsetMinutes fields, or a string or date token. Writing emits null or the
 * value itself.
 */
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
                return null;

            if (reader.TokenType == JsonToken.StartObject)
            {
                var jObject = JObject.Load(reader);

                var dateTime = jObject.Value<DateTime>("DateTime");
                var offsetMinutes = jObject.Value<int>("OffsetMinutes");

                // The DateTime's Kind decides the starting offset: Utc gives zero and other kinds
                // give the local zone. ToOffset keeps the instant and changes only the shown
                // offset, so 12:00 Utc with OffsetMinutes 120 becomes 14:00 +02:00.
                return new DateTimeOffset(dateTime).ToOffset(TimeSpan.FromMinutes(offsetMinutes));
            }

            if (reader.TokenType == JsonToken.String || reader.TokenType == JsonToken.Date)
            {
                // A token already parsed as a DateTimeOffset is kept as is; a DateTime is converted
                // and a string is parsed.
                return reader.Value switch
                {
                    DateTimeOffset dto => dto,
                    DateTime dt => new DateTimeOffset(dt),
                    string s => DateTimeOffset.Parse(s, CultureInfo.InvariantCulture),
                    _ => throw new JsonSerializationException($"Unexpected value when parsing DateTimeOffset.")
                };
            }

            // Numbers, booleans, arrays and any other token types end here.
            throw new JsonSerializationException($"Unexpected token {reader.TokenType} when parsing DateTimeOffset.");
        }

        public override void WriteJson(JsonWriter writer, DateTimeOffset? value, JsonSerializer serializer)
        {
            if (!value.HasValue)
            {
                writer.WriteNull();
                return;
            }

            // The value is written as a plain date value, not in the object shape, so reading it
            // back takes the string or date branch.
            writer.WriteValue(value.Value);
        }
    }
}
