using System.Globalization;
using System.Linq;

namespace IpPbx.Rest.Api.Infrastructure.Routing
{
	/// <summary>
	/// Provides routing template data.
	/// </summary>
	public class RoutingTemplate
	{
		#region Constructors
		/// <inheritdoc />
		public RoutingTemplate(string id, string urlTemplate, object urlParameters)
		{
			// Stores the three values as given, without checks, so a null id or template is only
			// caught when the route is registered.
			Id = id;
			UrlTemplate = urlTemplate;
			UrlParameters = urlParameters;
		}

		/// <inheritdoc cref="RoutingTemplate(string, string, object)" />
		public RoutingTemplate(string id, string urlTemplate, object urlParameters, string verbs)
			: this(id, urlTemplate, urlParameters)
		{
			// Verbs are upper-cased with the invariant culture and split on commas with each entry
			// trimmed, so "get, Post" becomes ["GET", "POST"]. Empty entries are kept, and a null
			// verbs string throws.
			Constraints = verbs.ToUpper(CultureInfo.InvariantCulture).Split(',')
				.Select(x => x.Trim())
				.ToArray();
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		/// <value>The identifier.</value>
		public string Id { get; set; }

		/// <summary>
		/// Gets or sets the URL template.
		/// </summary>
		/// <value>The URL template.</value>
		public string UrlTemplate { get; set; }

		/// <summary>
		/// Gets or sets the URL parameters.
		/// </summary>
		/// <value>The URL parameters.</value>
		public object UrlParameters { get; set; }

		/// <summary>
		/// Gets or sets the constraints.
		/// </summary>
		/// <value>The constraints.</value>
		public string[] Constraints { get; set; }
		#endregion
	}
}
