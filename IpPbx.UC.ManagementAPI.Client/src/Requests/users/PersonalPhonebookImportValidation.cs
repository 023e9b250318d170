/*
 * Sends a phonebook file with a multipart POST to .../personalphonebook/importvalidation and
 * returns the entries in the response as an array of PersonalPhonebookEntry. It follows the same
 * pattern as the import request: the base class builds multipart content from FileName, and the
 * file stream is appended as a further part. The client factory from the constructor is the only
 * state.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using System.Threading.Tasks;
using System.Collections.Generic;
using System;
using System.IO;
using System.Net.Http;
#pragma warning disable 1591

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
	public partial class PersonalPhonebookImportValidation
	{
		private IClientFactory _clientFactory;
		public PersonalPhonebookImportValidation(IClientFactory clientFactory) {
			_clientFactory = clientFactory;
		}
	}
		
    /// <summary>
    /// ManagementAPI
    /// </summary>
    public partial class PersonalPhonebookImportValidation
	{
        /// <summary>
        /// Returns an array of entries, while the import call on the neighbouring path returns a
        /// report object.
        /// </summary>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<PersonalPhonebookEntry[]>> PersonalPhonebookImportValidation_PostAsync(PersonalPhonebookImportValidationPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
            return await _clientFactory
                .Get<PersonalPhonebookImportValidationPostParameters, PersonalPhonebookEntry[]>().PostMultipartAsync(@"/ippbx/api/v1.0/users/{UserId}/personalphonebook/importvalidation", callParams, exceptionHandler);
        }
        
        
        /// <summary>
        /// request path params
        /// </summary>
        public class PersonalPhonebookImportValidationPostParameters: RequestParametersBase {
            public int UserId { get; set; }
            public string FileName{ get; set; } 
            /// <summary>
            /// Wrapped in a StreamContent, which throws ArgumentNullException for null, so this
            /// must be set before posting.
            /// </summary>
            public Stream Part1{ get; set; } 
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
               new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() => new[]{
			   new KeyValuePair<string, string>("fileName", JsonSerialize(FileName)),
			   new KeyValuePair<string, string>("part1", JsonSerialize(Part1)),
            };
            public override HttpContent GetMultipartContent() {
                // The base builds the first part from the FileName string, and the stream follows
                // as the second part with fixed part and file names.
                var tmp = GetMultipartContent(FileName);
                tmp.Add(new StreamContent(Part1), "part1name", "part1fileName");
                return tmp;
            }
        }
    }
}
