/*
 * Deletes items in bulk for one user. Each private method turns the request's untyped Ids array
 * into typed keys through GetIds and passes them to the data provider. Shortcuts are deleted in
 * one call, while phonebook entries and files are deleted one id at a time. GetIds converts to int
 * with Convert.ToInt32 and casts to any other type directly, and it turns a failed cast into a
 * ValidationException.
 */
#region

using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using IpPbx.Rest.Services;
using TorroTia.Tracing;

#endregion

namespace IpPbx.Rest.Api.Controllers.User
{
    public class UserBulkDeletionController : IpPbxUserController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
                                                          typeof (UserBulkDeletionController), true);

        public UserBulkDeletionController(IDataProvidersContextFactory dataProvidersFactory) :
            base(dataProvidersFactory) { }

        private void DeleteShortcuts(int userId, UserBulkDeletionRequest deletionRequest)
        {
            var idsArray = GetIds<int>(deletionRequest.Ids);
            dataProvider.UserShortcut.DeleteShortcuts(userId, idsArray);
        }

        private void DeletePersonalPhonebookEntries(int userId, UserBulkDeletionRequest deletionRequest)
        {
            var idsArray = GetIds<int>(deletionRequest.Ids);
            foreach (var id in idsArray)
            {
                dataProvider.PersonalPhonebook.DeletePhonebookEntry(userId, id);
            }
        }

        private void DeleteFiles(int userId, UserBulkDeletionRequest deletionRequest)
        {
            var idsArray = GetIds<string>(deletionRequest.Ids);
            foreach (var id in idsArray)
            {
                // Each id must be a Guid string, because Guid.Parse throws FormatException
                // otherwise. Entries earlier in the loop have already been deleted by then.
                var guid = Guid.Parse(id);
                dataProvider.UserFiles.DeleteFile(guid, FileScope.User);
            }
        }

        /// <summary>
        /// Example: Ids [3, "7"] with TIdType int give [3, 7]. With TIdType string, the boxed 3
        /// cannot be cast, so the request fails with the validation message naming System.String.
        /// </summary>
        private TIdType[] GetIds<TIdType>(object[] idsObjectArray)
        {
            try
            {
                var ids = typeof(TIdType) == typeof(int)
                              ? idsObjectArray.Select(id => Convert.ToInt32(id)) as System.Collections.Generic.IEnumerable<TIdType>
                              : idsObjectArray.Select(id => (TIdType)id);
                return ids.ToArray();
            }
            catch (InvalidCastException)
            {
                throw new ValidationException("Could not parse the Ids array. The expected type of the Ids is " + typeof(TIdType).FullName);
            }
        }
    }
}
