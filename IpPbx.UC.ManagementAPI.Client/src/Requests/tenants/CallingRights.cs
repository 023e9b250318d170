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
	/// This RESTFul client sends request to server to get/update calling rights.
	/// </summary>
	public class CallingRights
	{
		
		#region field
		/// <summary>
		/// Shared by every request this class sends; each call asks it for a client typed to that
		/// call's parameter and result types.
		/// </summary>
		private readonly global::IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory;
		#endregion

		#region constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="CallingRights"/> class.
		/// </summary>
		/// <param name="clientFactory">The client factory.</param>
		public CallingRights(global::IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
		{
			// The factory is stored without a null check, so a null factory only fails at the
			// first request, not here.
			this.clientFactory = clientFactory;
		}
		#endregion

		#region public instance method
		/// <summary>
		/// Returns a list of Calling Rights Profiles for a Tenant.
		/// </summary>
		/// <param name="callParams">Represents a strong-type request parameters data container of CallingRights_Get operation. </param>
		/// <param name="exceptionHandler">The IRestApiExceptionHandler instance to process request exception.</param>
		/// <returns>The awaitable task instance including DomainList_TenantDomain_CallingRightsProfile object returned from server.</returns>
		public async Task<global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<global::IpPbx.UC.ManagementAPI.Client.Models.DomainList_TenantDomain_CallingRightsProfile>> CallingRights_GetAsync(CallingRights.CallingRights_Get_Parameters callParams, global::IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
		{
			// The {tenantId} placeholder must match the name of a path parameter that the
			// parameter class builds, or it is left unfilled in the sent URL.
			var requestUrl = "/ippbx/api/v1.0/tenants/{tenantId}/callingrights";
			// The result is a paged list wrapper, not a bare array, because this operation takes
			// page and pageSize query parameters.
			return await clientFactory.Get<CallingRights_Get_Parameters, DomainList_TenantDomain_CallingRightsProfile>().GetAsync(requestUrl, callParams, exceptionHandler);
		}
		
		/// <summary>
		/// Creates a new Calling Rights Profile for a Tenant. If a Calling Rights Profile with
		/// the same Name is already present for this Tenant the creation will fail.
		/// </summary>
		/// <param name="callParams">Represents a strong-type request parameters data container of CallingRights_Post operation. </param>
		/// <param name="exceptionHandler">The IRestApiExceptionHandler instance to process request exception.</param>
		/// <returns>The awaitable task instance including Int32 object returned from server.</returns>
		public async Task<global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<int>> CallingRights_PostAsync(CallingRights.CallingRights_Post_Parameters callParams, global::IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
		{
			// Uses the same URL as the list call; only the HTTP verb tells creation apart from
			// listing.
			var requestUrl = "/ippbx/api/v1.0/tenants/{tenantId}/callingrights";
			// The server answers with an Int32, which is the result type requested from the
			// factory here.
			return await clientFactory.Get<CallingRights_Post_Parameters, Int32>().PostAsync(requestUrl, callParams, exceptionHandler);
		}
		
		/// <summary>
		/// Returns a list of Entries of the Calling Right Profile for a Tenant.
		/// </summary>
		/// <param name="callParams">Represents a strong-type request parameters data container of CallingRights_GetByProfileId operation. </param>
		/// <param name="exceptionHandler">The IRestApiExceptionHandler instance to process request exception.</param>
		/// <returns>The awaitable task instance including CallingRightsProfile object returned from server.</returns>
		public async Task<global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<global::IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.CallingRightsProfile>> CallingRights_GetByProfileIdAsync(CallingRights.CallingRights_GetByProfileId_Parameters callParams, global::IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
		{
			// Both {tenantId} and {profileId} must be filled from the path parameters, so the
			// parameter class has to supply both names.
			var requestUrl = "/ippbx/api/v1.0/tenants/{tenantId}/callingrights/{profileId}";
			// Returns one profile rather than the paged wrapper, so no paging parameters go with
			// this call.
			return await clientFactory.Get<CallingRights_GetByProfileId_Parameters, CallingRightsProfile>().GetAsync(requestUrl, callParams, exceptionHandler);
		}
		
		/// <summary>
		/// Updates an existing Calling Rights Profile for a Tenant.The Authorization header is required.
		/// The profileId parameter needs to be a valid Profile Id referring to a Profile of the specified
		/// Tenant The Calling Rights data need to be sent in JSON format in the request body.
		/// </summary>
		/// <param name="callParams">Represents a strong-type request parameters data container of CallingRights_Put operation. </param>
		/// <param name="exceptionHandler">The IRestApiExceptionHandler instance to process request exception.</param>
		/// <returns>The awaitable task instance including Object object returned from server.</returns>
		public async Task<global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<global::System.Object>> CallingRights_PutAsync(CallingRights.CallingRights_Put_Parameters callParams, global::IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
		{
			// Shares its URL with the single-profile read and the delete; the verb alone picks the
			// operation.
			var requestUrl = "/ippbx/api/v1.0/tenants/{tenantId}/callingrights/{profileId}";
			// The response type is Object because this call reads no typed data back from the
			// body.
			return await clientFactory.Get<CallingRights_Put_Parameters, Object>().PutAsync(requestUrl, callParams, exceptionHandler);
		}
		
		/// <summary>
		/// Delete a Calling Rights Profile for a Tenant based on the profileId.
		/// </summary>
		/// <param name="callParams">Represents a strong-type request parameters data container of CallingRights_Delete operation. </param>
		/// <param name="exceptionHandler">The IRestApiExceptionHandler instance to process request exception.</param>
		/// <returns>The awaitable task instance including Object object returned from server.</returns>
		public async Task<global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<global::System.Object>> CallingRights_DeleteAsync(CallingRights.CallingRights_Delete_Parameters callParams, global::IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
		{
			// Deleting needs the same two path values as reading one profile.
			var requestUrl = "/ippbx/api/v1.0/tenants/{tenantId}/callingrights/{profileId}";
			// As with the update, the result is typed as Object, so callers should check the
			// response itself rather than a returned model.
			return await clientFactory.Get<CallingRights_Delete_Parameters, Object>().DeleteAsync(requestUrl, callParams, exceptionHandler);
		}
		#endregion

		#region public sub-classes
		/// <summary>
		/// This class represents a strong-type request parameters model required by API CallingRights_GetAsync.
		/// </summary>
		public class CallingRights_Get_Parameters : global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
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
			/// get one config value with this name
			/// </summary>
			public string name { get; set; }
			/// <summary>
			/// page number (integer, starting at 1)
			/// </summary>
			public Nullable<Int32> page { get; set; }
			/// <summary>
			/// results per page (integer or 'no' for all)
			/// </summary>
			public Nullable<Int32> pageSize { get; set; }
			/// <summary>
			/// Builds the in header parameters.
			/// </summary>
			/// <returns>The buit-in in header parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInHeaderParameters()
			{
				// Authorization is not returned here, so this list gives no header for it.
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
			
			/// <summary>
			/// Builds the in path parameters.
			/// </summary>
			/// <returns>The buit-in path parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInPathParameters()
			{
				var list = new KeyValuePair<string,string>[1];
				// An Int32 tenantId can never be null, so an unset value goes out as 0.
				list[0] = new KeyValuePair<string,string>("tenantId", Serialize(tenantId));
				return list;
			}
			
			/// <summary>
			/// Builds the in query parameters.
			/// </summary>
			/// <returns>The buit-in query parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInQueryParameters()
			{
				// The array length must equal the number of entries filled below, or the unfilled
				// slots hold default pairs with a null key.
				var list = new KeyValuePair<string,string>[3];
				list[0] = new KeyValuePair<string,string>("name", Serialize(name));
				// page and pageSize are nullable, so they can be left unset; how a null is
				// serialized is left to Serialize in the base class.
				list[1] = new KeyValuePair<string,string>("page", Serialize(page));
				list[2] = new KeyValuePair<string,string>("pageSize", Serialize(pageSize));
				return list;
			}
			
			/// <summary>
			/// Builds the in body parameters.
			/// </summary>
			/// <returns>The buit-in body parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInBodyParameters()
			{
				// A list request sends no body.
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
		}
		
		/// <summary>
		/// This class represents a strong-type request parameters model required by API CallingRights_PostAsync.
		/// </summary>
		public class CallingRights_Post_Parameters : global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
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
			/// This property is the whole request body and is serialized to JSON under the key
			/// "callingRightsProfile".
			/// </summary>
			public CallingRightsProfileWrite callingRightsProfile { get; set; }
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
				var list = new KeyValuePair<string,string>[1];
				// The new profile's tenant comes only from the URL path, not from the body.
				list[0] = new KeyValuePair<string,string>("tenantId", Serialize(tenantId));
				return list;
			}
			
			/// <summary>
			/// Builds the in query parameters.
			/// </summary>
			/// <returns>The buit-in query parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInQueryParameters()
			{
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
				// The body value is JSON text made by JsonSerialize, not the plain form that
				// Serialize gives the path and query values.
				list[0] = new KeyValuePair<string,string>("callingRightsProfile", JsonSerialize(callingRightsProfile));
				return list;
			}
			
			/// <summary>
			/// Gets the multipart content instance.
			/// </summary>
			/// <returns>The multipart content.</returns>
			public override  HttpContent GetMultipartContent()
			{
				// The JSON profile goes out as one part of a multipart form, with UTF-8 and an
				// application/json content type.
				var httpContent = new MultipartFormDataContent();
				var StringContent_0 = new StringContent(JsonSerialize(callingRightsProfile), Encoding.UTF8, "application/json");
				// The part is added without a name, so the server gets it by its position or
				// content type, not by a form field name.
				httpContent.Add(StringContent_0);
				// Header parameters are put on the multipart content itself; this list is empty
				// here, so the loop adds nothing.
				var headerParameters = BuildInHeaderParameters();
				foreach(var parameter in headerParameters)
				{
					httpContent.Headers.Add(parameter.Key, parameter.Value);
				}
				return httpContent;
			}
		}
		
		/// <summary>
		/// This class represents a strong-type request parameters model required by API CallingRights_GetByProfileIdAsync.
		/// </summary>
		public class CallingRights_GetByProfileId_Parameters : global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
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
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
			
			/// <summary>
			/// Builds the in path parameters.
			/// </summary>
			/// <returns>The buit-in path parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInPathParameters()
			{
				// The order here does not have to match the URL, since each pair carries the
				// placeholder name it replaces.
				var list = new KeyValuePair<string,string>[2];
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
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
			
			/// <summary>
			/// Builds the in body parameters.
			/// </summary>
			/// <returns>The buit-in body parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInBodyParameters()
			{
				// A read of one profile sends no body.
				var list = new KeyValuePair<string,string>[0];
				return list;
			}
		}
		
		/// <summary>
		/// This class represents a strong-type request parameters model required by API CallingRights_PutAsync.
		/// </summary>
		public class CallingRights_Put_Parameters : global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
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
			/// Holds the full replacement profile that is sent as the JSON body of the update.
			/// </summary>
			public CallingRightsProfileWrite callingRightsProfile { get; set; }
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
				// Both ids go in the path; the body does not pick which profile is updated.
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
				// Uses the same body key and serialization as creation, so the create and update
				// bodies have the same shape.
				list[0] = new KeyValuePair<string,string>("callingRightsProfile", JsonSerialize(callingRightsProfile));
				return list;
			}
			
			/// <summary>
			/// Gets the multipart content instance.
			/// </summary>
			/// <returns>The multipart content.</returns>
			public override  HttpContent GetMultipartContent()
			{
				// Built the same way as the create call's multipart body, with one JSON part and
				// no name.
				var httpContent = new MultipartFormDataContent();
				var StringContent_0 = new StringContent(JsonSerialize(callingRightsProfile), Encoding.UTF8, "application/json");
				httpContent.Add(StringContent_0);
				var headerParameters = BuildInHeaderParameters();
				foreach(var parameter in headerParameters)
				{
					// BuildInHeaderParameters returns an empty array here, so no extra headers are
					// added to the content.
					httpContent.Headers.Add(parameter.Key, parameter.Value);
				}
				return httpContent;
			}
		}
		
		/// <summary>
		/// This class represents a strong-type request parameters model required by API CallingRights_DeleteAsync.
		/// </summary>
		public class CallingRights_Delete_Parameters : global::IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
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
			/// The profileId of the Calling Right Profile
			/// </summary>
			public Int32 profileId { get; set; }
			/// <summary>
			/// Builds the in header parameters.
			/// </summary>
			/// <returns>The buit-in in header parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInHeaderParameters()
			{
				// Authorization is not passed through this list.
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
				list[0] = new KeyValuePair<string,string>("tenantId", Serialize(tenantId));
				// A profileId of 0 is sent as is when it was never set, since Int32 has no unset
				// state.
				list[1] = new KeyValuePair<string,string>("profileId", Serialize(profileId));
				return list;
			}
			
			/// <summary>
			/// Builds the in query parameters.
			/// </summary>
			/// <returns>The buit-in query parameters.</returns>
			protected override KeyValuePair<string,string>[] BuildInQueryParameters()
			{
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
