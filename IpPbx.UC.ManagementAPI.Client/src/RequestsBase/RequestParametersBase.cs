using System.Net.Http;
using System.Globalization;
using Newtonsoft.Json;

namespace IpPbx.UC.ManagementAPI.Client.RequestsBase
{
    /// <summary>
    /// Base of every request's parameters. The generated classes override one of two namings
    /// (BuildIn* or BuiltIn*); the client wrapper reads both. Each pair is a name and its value
    /// already turned into text; a null value is left out of the query.
    /// </summary>
    public abstract class RequestParametersBase
    {
        protected virtual KeyValuePair<string, string>[] BuildInHeaderParameters() => null;
        protected virtual KeyValuePair<string, string>[] BuildInPathParameters() => null;
        protected virtual KeyValuePair<string, string>[] BuildInQueryParameters() => null;
        protected virtual KeyValuePair<string, string>[] BuildInBodyParameters() => null;
        protected virtual KeyValuePair<string, string>[] BuiltInPathParameters() => null;
        protected virtual KeyValuePair<string, string>[] BuiltInQueryParameters() => null;
        protected virtual KeyValuePair<string, string>[] BuiltInBodyParameters() => null;

        internal IEnumerable<KeyValuePair<string, string>> HeaderParameters => Join(BuildInHeaderParameters(), null);
        internal IEnumerable<KeyValuePair<string, string>> PathParameters => Join(BuildInPathParameters(), BuiltInPathParameters());
        internal IEnumerable<KeyValuePair<string, string>> QueryParameters => Join(BuildInQueryParameters(), BuiltInQueryParameters());
        internal IEnumerable<KeyValuePair<string, string>> BodyParameters => Join(BuildInBodyParameters(), BuiltInBodyParameters());

        private static IEnumerable<KeyValuePair<string, string>> Join(KeyValuePair<string, string>[] first, KeyValuePair<string, string>[] second)
            => (first ?? new KeyValuePair<string, string>[0]).Concat(second ?? new KeyValuePair<string, string>[0]);

        /// <summary>
        /// The content sent by a multipart post: by default each body value as a form field.
        /// </summary>
        public virtual HttpContent GetMultipartContent()
        {
            var content = new MultipartFormDataContent();
            foreach (var body in BodyParameters.Where(p => p.Value != null))
                content.Add(new StringContent(body.Value, System.Text.Encoding.UTF8, "application/json"), body.Key);
            return content;
        }

        /// <summary>
        /// A multipart content whose first part is the given value as JSON; callers append file parts.
        /// </summary>
        protected MultipartFormDataContent GetMultipartContent(object value)
        {
            var content = new MultipartFormDataContent();
            content.Add(new StringContent(JsonSerialize(value), System.Text.Encoding.UTF8, "application/json"));
            return content;
        }

        /// <summary>
        /// Turns a path or query value into its text: null stays null, dates in round-trip form,
        /// booleans in lower case, numbers in the invariant culture.
        /// </summary>
        protected static string Serialize<T>(T value)
        {
            switch ((object)value)
            {
                case null: return null;
                case string text: return text;
                case bool flag: return flag ? "true" : "false";
                case DateTime date: return date.ToString("o", CultureInfo.InvariantCulture);
                case DateTimeOffset date: return date.ToString("o", CultureInfo.InvariantCulture);
                case Enum item: return item.ToString();
                case IFormattable number: return number.ToString(null, CultureInfo.InvariantCulture);
                default: return value.ToString();
            }
        }

        protected string Serialize(object value) => Serialize<object>(value);

        /// <summary>
        /// Turns a body value into its JSON text.
        /// </summary>
        protected static string JsonSerialize<T>(T value) => JsonConvert.SerializeObject(value);

        protected string JsonSerialize(object value) => JsonSerialize<object>(value);
    }

    /// <summary>
    /// The parameters of a request that takes none.
    /// </summary>
    public class EmptyParametersRequest : RequestParametersBase
    {
    }
}
