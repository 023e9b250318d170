namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
	using System;
	using System.Collections.Generic;
	using System.Net.Http;
	using System.Threading.Tasks;
	using IpPbx.UC.ManagementAPI.Client.RequestsBase;
	using IpPbx.UC.ManagementAPI.Client.Models;

	/// <summary>
	/// This RESTFul client sends request to server to check the CDR database connection string is valid or not.
	/// </summary>
	public class CDRDatabaseConnectionCheck
	{
		
		#region field
		/// <summary>
		/// Used to get a client typed for the Boolean result of the check.
		/// </summary>
		private readonly global::IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory;
		#endregion

		#region constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="CDRDatabaseConnectionCheck"/> class.
		/// </summary>
		/// <param name="clientFactory">The client factory.</param>
		public CDRDatabaseConnectionCheck(global::IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
		{
			// No null check; a null factory fails only when the check is run.
			this.clientFactory = clientFactory;
		}
		#endregion

		#region public instance method
		/// <summary>
		/// Checks that the string provided is a valid connection string for a CDR database.
		/// </summary>
		/// <param name="callParams">Represents a strong-type request parameters data container of CDRDatabaseConnectionCheck_Post operation. </param>
		/// <param name="exceptionHandler">The IRestApiExceptionHandler instance to process request exception.</param>
		/// <returns>The awaitable task instance including Boolean object returned from server.</returns>
		public async Task<global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<bool>> CDRDatabaseConnectionCheck_PostAsync(CDRDatabaseConnectionCheck.CDRDatabaseConnectionCheck_Post_Parameters callParams, global::IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
		{
			// Unlike the other tenant requests, this path has no {tenantId} placeholder, so the
			// check is not tied to a tenant.
			var requestUrl = "/ippbx/api/v1.0/tenants/cdrDatabaseConnectionCheck";
			// The answer is a plain Boolean, typed as such for the factory's client.
			return await clientFactory.Get<CDRDatabaseConnectionCheck_Post_Parameters, Boolean>().PostAsync(requestUrl, callParams, exceptionHandler);
		}
		#endregion

		#region public sub-classes
		/// <summary>
		/// This class represents a strong-type request parameters model required by API CDRDatabaseConnectionCheck_PostAsync.
		/// </summary>
		public class CDRDatabaseConnectionCheck_Post_Parameters : global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
		{
			/// <summary>
			/// Gets or sets the Authorization Header
			/// </summary>
			public string Authorization { get; set; }
			/// <summary>
			/// A CDR database connection string
			/// </summary>
			public string connectionString { get; set; }
			/// <summary>
			/// Builds the in header parameters.
			/// </summary>
			/// <returns>The buit-in in header parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInHeaderParameters()
			{
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
			
			/// <summary>
			/// Builds the in path parameters.
			/// </summary>
			/// <returns>The buit-in path parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInPathParameters()
			{
				// No path parameters, matching a URL with no placeholders.
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
			
			/// <summary>
			/// Builds the in query parameters.
			/// </summary>
			/// <returns>The buit-in query parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInQueryParameters()
			{
				// The connection string goes in the query string rather than the body, even though
				// this is a POST.
				var list = new KeyValuePair<string,string>[1];
				list[0] = new KeyValuePair<string,string>("connectionString", Serialize(connectionString));
				return list;
			}
			
			/// <summary>
			/// Builds the in body parameters.
			/// </summary>
			/// <returns>The buit-in body parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInBodyParameters()
			{
				// The POST carries no body; all its input is in the query.
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
		}
		#endregion
	}
}
