/*
 * Downloads a user's personal phonebook as a file from
 * /ippbx/api/v1.0/users/{UserId}/personalphonebook/export. The one request method calls the
 * factory's GetFileAsync instead of GetAsync and returns the result as a FileResponse. Its
 * parameter class puts UserId into the path and FileName, IncludeHeaders and Culture into the
 * query string.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using System.Threading.Tasks;
using System.Collections.Generic;
using System;
using System.Net.Http;
#pragma warning disable 1591

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
	public partial class PersonalPhonebookExport
	{
		private IClientFactory _clientFactory;
		public PersonalPhonebookExport(IClientFactory clientFactory) {
			_clientFactory = clientFactory;
		}
	}
		
    /// <summary>
    /// ManagementAPI
    /// </summary>
    public partial class PersonalPhonebookExport
	{
        /// <summary>
        /// Uses the factory stored by the constructor in the other part of this class;
        /// exceptionHandler is passed on unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<FileResponse>> PersonalPhonebookExport_GetAsync(PersonalPhonebookExportGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
            return await _clientFactory
                .Get<PersonalPhonebookExportGetParameters, FileResponse>().GetFileAsync(@"/ippbx/api/v1.0/users/{UserId}/personalphonebook/export", callParams, exceptionHandler);
        }
        
        
        /// <summary>
        /// request path params
        /// </summary>
        public class PersonalPhonebookExportGetParameters: RequestParametersBase {
            public int UserId { get; set; }
            public string FileName{ get; set; } 
            public bool IncludeHeaders{ get; set; } 
            public string Culture{ get; set; } 
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
               new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            /// <summary>
            /// IncludeHeaders is a bool, so it is sent on every call and is false unless set; the
            /// two strings go to Serialize as they are, null included.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() => new[]{
			   new KeyValuePair<string, string>("fileName", Serialize(FileName)),
			   new KeyValuePair<string, string>("includeHeaders", Serialize(IncludeHeaders)),
			   new KeyValuePair<string, string>("culture", Serialize(Culture)),
            };
        }
    }
}
