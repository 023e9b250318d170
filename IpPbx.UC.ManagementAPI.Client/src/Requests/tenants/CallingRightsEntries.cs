namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
	using System;
	using System.Collections.Generic;
	using System.Net.Http;
	using System.Text;
	using System.Threading.Tasks;
	using IpPbx.UC.ManagementAPI.Client.RequestsBase;
	using IpPbx.UC.ManagementAPI.Client.Models;
	using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

	/// <summary>
	/// This RESTFul client sends request to server to get and update calling rights entries.
	/// </summary>
	public class CallingRightsEntries
	{
		
		#region field
		/// <summary>
		/// The factory hands out typed clients; this class keeps no other state between calls.
		/// </summary>
		private readonly global::IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory;
		#endregion

		#region constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="CallingRightsEntries"/> class.
		/// </summary>
		/// <param name="clientFactory">The client factory.</param>
		public CallingRightsEntries(global::IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
		{
			// No null check is made; a null factory fails only when the first request runs.
			this.clientFactory = clientFactory;
		}
		#endregion

		#region public instance method
		/// <summary>
		/// Returns Calling Rights Profile Entries for a Tenant based on the profileId.
		/// </summary>
		/// <param name="callParams">Represents a strong-type request parameters data container of CallingRightsEntries_Get operation. </param>
		/// <param name="exceptionHandler">The IRestApiExceptionHandler instance to process request exception.</param>
		/// <returns>The awaitable task instance including CallingRightsProfileEntry[] object returned from server.</returns>
		public async Task<global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<global::IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.CallingRightsProfileEntry[]>> CallingRightsEntries_GetAsync(CallingRightsEntries.CallingRightsEntries_Get_Parameters callParams, global::IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
		{
			// Entries sit under a profile, so both the tenant and the profile id are needed to
			// fill this path.
			var requestUrl = "/ippbx/api/v1.0/tenants/{tenantId}/callingrights/{profileId}/entries";
			// Unlike the profile list, this returns a plain array, and there are no paging
			// parameters.
			return await clientFactory.Get<CallingRightsEntries_Get_Parameters, CallingRightsProfileEntry[]>().GetAsync(requestUrl, callParams, exceptionHandler);
		}
		
		/// <summary>
		/// Creates a new Calling Rights Profile Entry for a Tenant.
		/// </summary>
		/// <param name="callParams">Represents a strong-type request parameters data container of CallingRightsEntries_Post operation. </param>
		/// <param name="exceptionHandler">The IRestApiExceptionHandler instance to process request exception.</param>
		/// <returns>The awaitable task instance including Int32 object returned from server.</returns>
		public async Task<global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<int>> CallingRightsEntries_PostAsync(CallingRightsEntries.CallingRightsEntries_Post_Parameters callParams, global::IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
		{
			// Same path as listing the entries; the POST verb makes this a create.
			var requestUrl = "/ippbx/api/v1.0/tenants/{tenantId}/callingrights/{profileId}/entries";
			// The server returns an Int32 for the created entry.
			return await clientFactory.Get<CallingRightsEntries_Post_Parameters, Int32>().PostAsync(requestUrl, callParams, exceptionHandler);
		}
		
		/// <summary>
		/// Returns the Calling Rights Profile Entries for a Tenant based on the profileId and entryId.
		/// </summary>
		/// <param name="callParams">Represents a strong-type request parameters data container of CallingRightsEntries_GetByEntryId operation. </param>
		/// <param name="exceptionHandler">The IRestApiExceptionHandler instance to process request exception.</param>
		/// <returns>The awaitable task instance including CallingRightsProfileEntry object returned from server.</returns>
		public async Task<global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<global::IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.CallingRightsProfileEntry>> CallingRightsEntries_GetByEntryIdAsync(CallingRightsEntries.CallingRightsEntries_GetByEntryId_Parameters callParams, global::IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
		{
			// Three placeholders must all be filled by matching path parameter names: tenantId,
			// profileId and entryId.
			var requestUrl = "/ippbx/api/v1.0/tenants/{tenantId}/callingrights/{profileId}/entries/{entryId}";
			// Returns one entry, not an array.
			return await clientFactory.Get<CallingRightsEntries_GetByEntryId_Parameters, CallingRightsProfileEntry>().GetAsync(requestUrl, callParams, exceptionHandler);
		}
		
		/// <summary>
		/// Updates an existing Calling Rights Profile Entry for a Tenant.The Authorization header is
		/// required. The profileId parameter needs to be a valid Profile Id referring to a Profile of
		/// the specified Tenant The entryId parameter needs to be a valid Entry Id referring to an Entry
		/// of the specified Profile. The Calling Rights entry data needs to be sent in JSON format in
		/// the request body.
		/// </summary>
		/// <param name="callParams">Represents a strong-type request parameters data container of CallingRightsEntries_Put operation. </param>
		/// <param name="exceptionHandler">The IRestApiExceptionHandler instance to process request exception.</param>
		/// <returns>The awaitable task instance including Object object returned from server.</returns>
		public async Task<global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<global::System.Object>> CallingRightsEntries_PutAsync(CallingRightsEntries.CallingRightsEntries_Put_Parameters callParams, global::IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
		{
			// Shares its URL with reading and deleting a single entry.
			var requestUrl = "/ippbx/api/v1.0/tenants/{tenantId}/callingrights/{profileId}/entries/{entryId}";
			// The result is typed as Object because no model is read back after the update.
			return await clientFactory.Get<CallingRightsEntries_Put_Parameters, Object>().PutAsync(requestUrl, callParams, exceptionHandler);
		}
		
		/// <summary>
		/// Delete a Calling Rights Profile Entry for a Tenant.
		/// </summary>
		/// <param name="callParams">Represents a strong-type request parameters data container of CallingRightsEntries_Delete operation. </param>
		/// <param name="exceptionHandler">The IRestApiExceptionHandler instance to process request exception.</param>
		/// <returns>The awaitable task instance including Object object returned from server.</returns>
		public async Task<global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<global::System.Object>> CallingRightsEntries_DeleteAsync(CallingRightsEntries.CallingRightsEntries_Delete_Parameters callParams, global::IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
		{
			// Deleting an entry needs all three ids in the path.
			var requestUrl = "/ippbx/api/v1.0/tenants/{tenantId}/callingrights/{profileId}/entries/{entryId}";
			// As with the update, no typed model comes back.
			return await clientFactory.Get<CallingRightsEntries_Delete_Parameters, Object>().DeleteAsync(requestUrl, callParams, exceptionHandler);
		}
		#endregion

		#region public sub-classes
		/// <summary>
		/// This class represents a strong-type request parameters model required by API CallingRightsEntries_GetAsync.
		/// </summary>
		public class CallingRightsEntries_Get_Parameters : global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
		{
			/// <summary>
			/// Gets or sets the Authorization Header
			/// </summary>
			public string Authorization { get; set; }
			/// <summary>
			/// (unambiguous id or GUID)
			/// </summary>
			public Int32 tenantId { get; set; }
			/// <summary>
			/// The profileId of the calling right profile
			/// </summary>
			public Int32 profileId { get; set; }
			/// <summary>
			/// Builds the in header parameters.
			/// </summary>
			/// <returns>The buit-in in header parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInHeaderParameters()
			{
				// Authorization is not returned here, so no header is given by this list.
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
			
			/// <summary>
			/// Builds the in path parameters.
			/// </summary>
			/// <returns>The buit-in path parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInPathParameters()
			{
				var list = new KeyValuePair<string,string>[2];
				// Unset Int32 ids go out as 0 rather than being left out of the path.
				list[0] = new KeyValuePair<string,string>("tenantId", Serialize(tenantId));
				list[1] = new KeyValuePair<string,string>("profileId", Serialize(profileId));
				return list;
			}
			
			/// <summary>
			/// Builds the in query parameters.
			/// </summary>
			/// <returns>The buit-in query parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInQueryParameters()
			{
				// Listing entries takes no filter or paging query.
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
			
			/// <summary>
			/// Builds the in body parameters.
			/// </summary>
			/// <returns>The buit-in body parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInBodyParameters()
			{
				// A GET sends no body.
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
		}
		
		/// <summary>
		/// This class represents a strong-type request parameters model required by API CallingRightsEntries_PostAsync.
		/// </summary>
		public class CallingRightsEntries_Post_Parameters : global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
		{
			/// <summary>
			/// Gets or sets the Authorization Header
			/// </summary>
			public string Authorization { get; set; }
			/// <summary>
			/// (unambiguous id or GUID)
			/// </summary>
			public Int32 tenantId { get; set; }
			/// <summary>
			/// The profileId of the calling right profile
			/// </summary>
			public Int32 profileId { get; set; }
			/// <summary>
			/// The new entry's data, serialized to JSON under the key "callingRightsProfileEntry".
			/// </summary>
			public CallingRightsProfileEntryWrite callingRightsProfileEntry { get; set; }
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
				var list = new KeyValuePair<string,string>[2];
				// The entry's tenant and profile come only from these path values.
				list[0] = new KeyValuePair<string,string>("tenantId", Serialize(tenantId));
				list[1] = new KeyValuePair<string,string>("profileId", Serialize(profileId));
				return list;
			}
			
			/// <summary>
			/// Builds the in query parameters.
			/// </summary>
			/// <returns>The buit-in query parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInQueryParameters()
			{
				// Creation takes no query parameters.
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
			
			/// <summary>
			/// Builds the in body parameters.
			/// </summary>
			/// <returns>The buit-in body parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInBodyParameters()
			{
				var list = new KeyValuePair<string,string>[1];
				// The body value is JSON text, unlike the plain serialized path values.
				list[0] = new KeyValuePair<string,string>("callingRightsProfileEntry", JsonSerialize(callingRightsProfileEntry));
				return list;
			}
			
			/// <summary>
			/// Gets the multipart content instance.
			/// </summary>
			/// <returns>The multipart content.</returns>
			public override  HttpContent GetMultipartContent()
			{
				// One JSON part with no name, in UTF-8 with an application/json content type,
				// makes up the multipart body.
				var httpContent = new MultipartFormDataContent();
				var StringContent_0 = new StringContent(JsonSerialize(callingRightsProfileEntry), Encoding.UTF8, "application/json");
				// Only the entry part is added; no path or query values go into the multipart
				// body.
				httpContent.Add(StringContent_0);
				var headerParameters = BuildInHeaderParameters();
				// The header list is empty, so this loop adds nothing.
				foreach(var parameter in headerParameters)
				{
					httpContent.Headers.Add(parameter.Key, parameter.Value);
				}
				return httpContent;
			}
		}
		
		/// <summary>
		/// This class represents a strong-type request parameters model required by API CallingRightsEntries_GetByEntryIdAsync.
		/// </summary>
		public class CallingRightsEntries_GetByEntryId_Parameters : global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
		{
			/// <summary>
			/// Gets or sets the Authorization Header
			/// </summary>
			public string Authorization { get; set; }
			/// <summary>
			/// (unambiguous id or GUID)
			/// </summary>
			public Int32 tenantId { get; set; }
			/// <summary>
			/// The profileId of the calling right profile
			/// </summary>
			public Int32 profileId { get; set; }
			/// <summary>
			/// The entryId of the calling right profile entry
			/// </summary>
			public Int32 entryId { get; set; }
			/// <summary>
			/// Builds the in header parameters.
			/// </summary>
			/// <returns>The buit-in in header parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInHeaderParameters()
			{
				// Authorization is not returned here.
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
			
			/// <summary>
			/// Builds the in path parameters.
			/// </summary>
			/// <returns>The buit-in path parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInPathParameters()
			{
				// The array length of 3 must match the number of slots filled below, or null-key
				// pairs are left in the list.
				var list = new KeyValuePair<string,string>[3];
				list[0] = new KeyValuePair<string,string>("tenantId", Serialize(tenantId));
				list[1] = new KeyValuePair<string,string>("profileId", Serialize(profileId));
				// entryId picks one entry inside the profile that profileId names.
				list[2] = new KeyValuePair<string,string>("entryId", Serialize(entryId));
				return list;
			}
			
			/// <summary>
			/// Builds the in query parameters.
			/// </summary>
			/// <returns>The buit-in query parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInQueryParameters()
			{
				// No query values go with a single-entry read.
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
			
			/// <summary>
			/// Builds the in body parameters.
			/// </summary>
			/// <returns>The buit-in body parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInBodyParameters()
			{
				// A GET sends no body.
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
		}
		
		/// <summary>
		/// This class represents a strong-type request parameters model required by API CallingRightsEntries_PutAsync.
		/// </summary>
		public class CallingRightsEntries_Put_Parameters : global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
		{
			/// <summary>
			/// Gets or sets the Authorization Header
			/// </summary>
			public string Authorization { get; set; }
			/// <summary>
			/// (unambiguous id or GUID)
			/// </summary>
			public Int32 tenantId { get; set; }
			/// <summary>
			/// The profileId of the calling right profile
			/// </summary>
			public Int32 profileId { get; set; }
			/// <summary>
			/// The entryId of the calling right profile entry
			/// </summary>
			public Int32 entryId { get; set; }
			/// <summary>
			/// Holds the full replacement entry sent as the JSON body of the update.
			/// </summary>
			public CallingRightsProfileEntryWrite callingRightsProfileEntry { get; set; }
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
				var list = new KeyValuePair<string,string>[3];
				// The entry to update is picked by these three path ids, not by anything in the
				// body.
				list[0] = new KeyValuePair<string,string>("tenantId", Serialize(tenantId));
				list[1] = new KeyValuePair<string,string>("profileId", Serialize(profileId));
				list[2] = new KeyValuePair<string,string>("entryId", Serialize(entryId));
				return list;
			}
			
			/// <summary>
			/// Builds the in query parameters.
			/// </summary>
			/// <returns>The buit-in query parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInQueryParameters()
			{
				// The update takes no query parameters.
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
			
			/// <summary>
			/// Builds the in body parameters.
			/// </summary>
			/// <returns>The buit-in body parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInBodyParameters()
			{
				var list = new KeyValuePair<string,string>[1];
				// Same key and serialization as entry creation, so both calls send the same body
				// shape.
				list[0] = new KeyValuePair<string,string>("callingRightsProfileEntry", JsonSerialize(callingRightsProfileEntry));
				return list;
			}
			
			/// <summary>
			/// Gets the multipart content instance.
			/// </summary>
			/// <returns>The multipart content.</returns>
			public override  HttpContent GetMultipartContent()
			{
				// Built the same way as the create call's multipart body.
				var httpContent = new MultipartFormDataContent();
				var StringContent_0 = new StringContent(JsonSerialize(callingRightsProfileEntry), Encoding.UTF8, "application/json");
				httpContent.Add(StringContent_0);
				var headerParameters = BuildInHeaderParameters();
				foreach(var parameter in headerParameters)
				{
					// No headers are added, since BuildInHeaderParameters returns an empty array.
					httpContent.Headers.Add(parameter.Key, parameter.Value);
				}
				return httpContent;
			}
		}
		
		/// <summary>
		/// This class represents a strong-type request parameters model required by API CallingRightsEntries_DeleteAsync.
		/// </summary>
		public class CallingRightsEntries_Delete_Parameters : global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
		{
			/// <summary>
			/// Gets or sets the Authorization Header
			/// </summary>
			public string Authorization { get; set; }
			/// <summary>
			/// (unambiguous id or GUID)
			/// </summary>
			public Int32 tenantId { get; set; }
			/// <summary>
			/// The profileId of the calling right profile
			/// </summary>
			public Int32 profileId { get; set; }
			/// <summary>
			/// The entryId of the calling right profile entry
			/// </summary>
			public Int32 entryId { get; set; }
			/// <summary>
			/// Builds the in header parameters.
			/// </summary>
			/// <returns>The buit-in in header parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInHeaderParameters()
			{
				// Authorization is not returned here.
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
			
			/// <summary>
			/// Builds the in path parameters.
			/// </summary>
			/// <returns>The buit-in path parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInPathParameters()
			{
				// All three ids are needed; an unset id goes out as 0.
				var list = new KeyValuePair<string,string>[3];
				list[0] = new KeyValuePair<string,string>("tenantId", Serialize(tenantId));
				list[1] = new KeyValuePair<string,string>("profileId", Serialize(profileId));
				list[2] = new KeyValuePair<string,string>("entryId", Serialize(entryId));
				return list;
			}
			
			/// <summary>
			/// Builds the in query parameters.
			/// </summary>
			/// <returns>The buit-in query parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInQueryParameters()
			{
				// A delete takes no query parameters.
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
			
			/// <summary>
			/// Builds the in body parameters.
			/// </summary>
			/// <returns>The buit-in body parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInBodyParameters()
			{
				// A delete sends no body.
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
		}
		#endregion
	}
}
