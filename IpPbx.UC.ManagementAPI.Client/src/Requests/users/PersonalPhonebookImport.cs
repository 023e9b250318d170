/*
 * Uploads a file into a user's personal phonebook with a multipart POST to
 * .../personalphonebook/import and returns the import report typed as
 * PhoneBookImportReportIpPbxRestDomainUserDomainPersonalPhonebookEntry. The parameter class
 * carries the import settings and the file stream. Its GetMultipartContent takes the multipart
 * content the base class builds for ImportParams and appends the stream as a second part. The
 * client factory from the constructor is the only state.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using System.Threading.Tasks;
using System.Collections.Generic;
using System;
using System.IO;
using System.Net.Http;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
#pragma warning disable 1591

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
	public partial class PersonalPhonebookImport
	{
		private IClientFactory _clientFactory;
		public PersonalPhonebookImport(IClientFactory clientFactory) {
			_clientFactory = clientFactory;
		}
	}
		
    /// <summary>
    /// ManagementAPI
    /// </summary>
    public partial class PersonalPhonebookImport
	{
        /// <summary>
        /// Posts through PostMultipartAsync; the parameter class is the one whose
        /// GetMultipartContent override adds the file stream to the body.
        /// </summary>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<PhoneBookImportReportIpPbxRestDomainUserDomainPersonalPhonebookEntry>> PersonalPhonebookImport_PostAsync(PersonalPhonebookImportPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
            return await _clientFactory
                .Get<PersonalPhonebookImportPostParameters, PhoneBookImportReportIpPbxRestDomainUserDomainPersonalPhonebookEntry>().PostMultipartAsync(@"/ippbx/api/v1.0/users/{UserId}/personalphonebook/import", callParams, exceptionHandler);
        }
        
        
        /// <summary>
        /// request path params
        /// </summary>
        public class PersonalPhonebookImportPostParameters: RequestParametersBase {
            public int UserId { get; set; }
            public PersonalPhonebookImportParameters ImportParams{ get; set; } 
            /// <summary>
            /// Wrapped in a StreamContent, which throws ArgumentNullException for a null stream, so
            /// Part1 must be set before the call.
            /// </summary>
            public Stream Part1{ get; set; } 
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
               new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() => new[]{
			   new KeyValuePair<string, string>("importParams", JsonSerialize(ImportParams)),
			   new KeyValuePair<string, string>("part1", JsonSerialize(Part1)),
            };
            public override HttpContent GetMultipartContent() {
                var tmp = GetMultipartContent(ImportParams);
                // The stream part is appended after the ImportParams part, so the body holds the
                // settings first and the file second, under fixed part and file names.
                tmp.Add(new StreamContent(Part1), "part1name", "part1fileName");
                return tmp;
            }
        }
    }
}
