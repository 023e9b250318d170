namespace IpPbx.Rest.Api.Controllers.User
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;
    using Infrastructure;
    using Infrastructure.DataProvidersFactory;
    using Infrastructure.Extensions;
    using Infrastructure.Redirect;
    using Infrastructure.Tokens;
    using TorroTia.Tracing;

    /// <summary>
    /// User Bulk Deletion Controller
    /// </summary>
    public class UserBulkDeletionController : IpPbxUserController
    {
        #region Static Members

        /// <summary>
        /// Shares the "Mgmt" trace switch with the other user controllers; its default level "2" is
        /// TraceLevel.Warning unless configuration sets another.
        /// </summary>
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserBulkDeletionController), true);

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="UserBulkDeletionController"/> class
        /// </summary>
        /// <param name="dataProvidersFactory">The data providers factory.</param>
        public UserBulkDeletionController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        #endregion
        #region API

        /// <summary>
        /// Deletes the user's shortcuts, personal phonebook entries or files that the request's ids name
        /// (users/{UserId}/bulkDelete).
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="deletionRequest">The type of the entities and their ids.</param>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Post(int userId, [FromBody] Rest.Domain.UserDomain.UserBulkDeletionRequest deletionRequest)
        {
            try
            {
                switch (deletionRequest.Type)
                {
                    case Rest.Domain.UserDomain.UserBulkDeletionType.Shortcut:
                        DeleteShortcuts(userId, deletionRequest);
                        break;
                    case Rest.Domain.UserDomain.UserBulkDeletionType.PersonalPhonebook:
                        DeletePersonalPhonebookEntries(userId, deletionRequest);
                        break;
                    case Rest.Domain.UserDomain.UserBulkDeletionType.File:
                        DeleteFiles(userId, deletionRequest);
                        break;
                }

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                var error = $"Cannot delete the entities of user {userId}";
                logger.Error(error, exception);
                return ExceptionHandler.HandleIt(Request, error, exception);
            }
        }

        #endregion
        #region Private

        /// <summary>
        /// Delete Shortcuts of the user
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="deletionRequest">An array of numbers indicating the shortcut ids that should be removed</param>
        private void DeleteShortcuts(int userId, Rest.Domain.UserDomain.UserBulkDeletionRequest deletionRequest)
        {
            var numberArray = this.GetIds<int>(deletionRequest.Ids);
            dataProvider.UserShortcut.DeleteShortcuts(userId, numberArray);
        }

        /// <summary>
        /// Deletes the personal phonebook entries.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="deletionRequest">The deletion request.</param>
        private void DeletePersonalPhonebookEntries(int userId, Rest.Domain.UserDomain.UserBulkDeletionRequest deletionRequest)
        {
            // One provider call per entry, so a failure part way through leaves the earlier
            // entries of the list already deleted.
            var pbEntries = this.GetIds<int>(deletionRequest.Ids);
            foreach (var id in pbEntries)
            {
                dataProvider.PersonalPhonebook.DeletePhonebookEntry(userId, id);
            }
        }

        /// <summary>
        /// Deletes the files.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="deletionRequest">The deletion request.</param>
        private void DeleteFiles(int userId, Rest.Domain.UserDomain.UserBulkDeletionRequest deletionRequest)
        {
            var fileIds = this.GetIds<string>(deletionRequest.Ids);
            foreach (var id in fileIds)
            {
                // Each id must be a GUID string; Guid.Parse throws FormatException otherwise,
                // after the files earlier in the list were already deleted.
                dataProvider.UserFiles.DeleteFile(Guid.Parse(id), Rest.Domain.TenantDomain.FileScope.User);
            }
        }

        /// <summary>
        /// Gets the ids.
        /// </summary>
        /// <typeparam name="TIdType">The type of the identifier.</typeparam>
        /// <param name="idsObjectArray">The ids object array.</param>
        /// <returns>An array of the <typeparam name="TIdType"></typeparam></returns>
        /// <exception cref="ValidationException">The Ids array could not be parsed, expected type is + typeof(TIdType).FullName</exception>
        private TIdType[] GetIds<TIdType>(object[] idsObjectArray)
        {
            // Converts the loosely typed request ids into TIdType. A null array makes Select throw
            // ArgumentNullException, which is not turned into a ValidationException.
            try
            {
                IEnumerable<TIdType> ids;
                if (typeof(TIdType) == typeof(int))
                {
                    // JSON integers deserialized into object arrive as boxed Int64, so a plain
                    // (int) unbox would fail; Convert.ToInt32 accepts them. Example: Ids [3, 7]
                    // give int[] { 3, 7 }. The "as" cannot yield null because TIdType is int here.
                    ids = idsObjectArray.Select(id => Convert.ToInt32(id)) as IEnumerable<TIdType>;
                }
                else
                {
                    // Unboxing cast: each element's runtime type must match TIdType exactly, so
                    // string ids must arrive as JSON strings.
                    ids = idsObjectArray.Select(id => (TIdType)id);
                }

                // Select is lazy, so conversion errors surface only here; ToArray must stay inside
                // the try for the catch to see them.
                return ids.ToArray();
            }
            catch (InvalidCastException)
            {
                // Only InvalidCastException is mapped to ValidationException; other exceptions
                // from the conversion propagate unchanged.
                throw new ValidationException("Could not parse the Ids array. The expected type of the Ids is " + typeof(TIdType).FullName);
            }
        }
        #endregion
    }
}
