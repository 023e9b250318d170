/*
 * Wraps the personal phonebook endpoints under /ippbx/api/v1.0/users/{UserId}/personalphonebook.
 * They list and add entries, and with an {id} segment they read, replace and delete one entry.
 * Each public method asks the shared client factory for a request object typed by its parameter
 * and result types, hands it a path template plus the parameter object, and awaits the
 * RequestResponse it returns. The nested parameter classes supply the placeholder values through
 * BuiltInPathParameters, and for Post and Put also the entry sent as body. The factory given to
 * the constructor is the only state, and no call depends on another having run first.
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
	public partial class PersonalPhonebook
	{
		/// <summary>
		/// Set once in the constructor and read by every request method in both parts of this
		/// partial class.
		/// </summary>
		private IClientFactory _clientFactory;
		/// <summary>
		/// The factory is stored as given, and each method calls Get on it, so a null factory makes
		/// every call throw a NullReferenceException.
		/// </summary>
		public PersonalPhonebook(IClientFactory clientFactory) {
			_clientFactory = clientFactory;
		}
		

        /// <summary>
        /// callParams carries UserId under a key spelled like the {UserId} placeholder; the user's
        /// entries come back as an array, and exceptionHandler is passed on unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<Models.UserDomain.PersonalPhonebookEntry[]>> PersonalPhonebook_GetAsync(PersonalPhonebookGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
            return await _clientFactory
                .Get<PersonalPhonebookGetParameters, Models.UserDomain.PersonalPhonebookEntry[]>().GetAsync(@"/ippbx/api/v1.0/users/{UserId}/personalphonebook", callParams, exceptionHandler);
        }
        
        /// <summary>
        /// Sends PhonebookEntry as the body to the same collection path as the list call; the
        /// response value is typed as int.
        /// </summary>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<int>> PersonalPhonebook_PostAsync(PersonalPhonebookPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
            return await _clientFactory
                .Get<PersonalPhonebookPostParameters, int>().PostAsync(@"/ippbx/api/v1.0/users/{UserId}/personalphonebook", callParams, exceptionHandler);
        }
        
        
        /// <summary>
        /// request path params
        /// </summary>
        public class PersonalPhonebookGetParameters: RequestParametersBase {
            public int UserId { get; set; }

            /// <summary>
            /// The key is spelled exactly as the placeholder in the path template, so the two have
            /// to be renamed together.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
               new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
        }
        
        /// <summary>
        /// request path params
        /// </summary>
        public class PersonalPhonebookPostParameters: RequestParametersBase {
            public int UserId { get; set; }
            /// <summary>
            /// UserId is a non-nullable int, so if the caller never sets it the request is built
            /// for user 0.
            /// </summary>
            public PersonalPhonebookEntry PhonebookEntry{ get; set; } 
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
               new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() => new[]{
			   new KeyValuePair<string, string>("phonebookEntry", JsonSerialize(PhonebookEntry)),
            };
            /// <summary>
            /// Builds the multipart body from the same PhonebookEntry that BuiltInBodyParameters
            /// serialises, so a new body field has to be added in both places.
            /// </summary>
            public override HttpContent GetMultipartContent() {
                return GetMultipartContent(PhonebookEntry);
            }
        }
    }
    /// <summary>
    /// ManagementAPI
    /// </summary>
    public partial class PersonalPhonebook
	{
        /// <summary>
        /// Both {UserId} and {id} appear in this template, so callParams must carry Id as well as
        /// UserId; a single entry is returned.
        /// </summary>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<Models.UserDomain.PersonalPhonebookEntry>> PersonalPhonebook_GetByIdAsync(PersonalPhonebookGetByIdParameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
            return await _clientFactory
                .Get<PersonalPhonebookGetByIdParameters, Models.UserDomain.PersonalPhonebookEntry>().GetAsync(@"/ippbx/api/v1.0/users/{UserId}/personalphonebook/{id}", callParams, exceptionHandler);
        }
        
        /// <summary>
        /// Replaces the entry addressed by Id and UserId with PhonebookEntry; the result is typed
        /// as object, so callers get no typed body back.
        /// </summary>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<object>> PersonalPhonebook_PutAsync(PersonalPhonebookPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
            return await _clientFactory
                .Get<PersonalPhonebookPutParameters, object>().PutAsync(@"/ippbx/api/v1.0/users/{UserId}/personalphonebook/{id}", callParams, exceptionHandler);
        }
        
        /// <summary>
        /// Same path as GetById and Put, with no body; the result is typed as object.
        /// </summary>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<object>> PersonalPhonebook_DeleteAsync(PersonalPhonebookDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
            return await _clientFactory
                .Get<PersonalPhonebookDeleteParameters, object>().DeleteAsync(@"/ippbx/api/v1.0/users/{UserId}/personalphonebook/{id}", callParams, exceptionHandler);
        }
        
        /// <summary>
        /// request path params
        /// </summary>
        public class PersonalPhonebookGetByIdParameters: RequestParametersBase {
            public int Id { get; set; }
            public int UserId { get; set; }

            /// <summary>
            /// The "id" key is lowercase to match the {id} placeholder, unlike "UserId"; each key
            /// keeps the spelling used in the template.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
			   new KeyValuePair<string, string>("id", Serialize(Id)),
               new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
        }
        
        /// <summary>
        /// request path params
        /// </summary>
        public class PersonalPhonebookPutParameters: RequestParametersBase {
            public int Id { get; set; }
            public int UserId { get; set; }
            public PersonalPhonebookEntry PhonebookEntry{ get; set; } 
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
			   new KeyValuePair<string, string>("id", Serialize(Id)),
               new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() => new[]{
			   new KeyValuePair<string, string>("phonebookEntry", JsonSerialize(PhonebookEntry)),
            };
            /// <summary>
            /// Mirrors the Post parameters: the multipart body and BuiltInBodyParameters both come
            /// from PhonebookEntry.
            /// </summary>
            public override HttpContent GetMultipartContent() {
                return GetMultipartContent(PhonebookEntry);
            }
        }
        
        /// <summary>
        /// request path params
        /// </summary>
        public class PersonalPhonebookDeleteParameters: RequestParametersBase {
            public int Id { get; set; }
            public int UserId { get; set; }

            /// <summary>
            /// Delete needs no body, so only path parameters are overridden; Id and UserId are 0
            /// when unset.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
			   new KeyValuePair<string, string>("id", Serialize(Id)),
               new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
        }
    }
}
