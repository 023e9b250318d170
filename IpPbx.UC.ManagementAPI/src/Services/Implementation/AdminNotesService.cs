/*
 * Reads, creates, edits and deletes admin notes through the AdminNotes request client, building a
 * new request object for each call and passing each note and id in a parameter object.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class AdminNotesService : BaseService, IAdminNotesService
    {
        public AdminNotesService(IClientFactory clientFactory)
            : base(clientFactory)
        {
        }

        public async Task<IEnumerable<AdminNote>> GetAdminNotes()
        {
            var result = await new AdminNotes(clientFactory)
                .AdminNotes_GetNotes();

            // The list sits in Results inside the response Value; the ?. returns null instead of
            // throwing when Value is null.
            return result.Value?.Results;
        }

        public async Task<AdminNote> CreateAdminNote(AdminNote note)
        {
            var result = await new AdminNotes(clientFactory)
                .AdminNotes_PostNote(new AdminNotes.AdminNotesPostParameters
                {
                    AdminNote = note
                });

            return result.Value;
        }

        public async Task<AdminNote> EditAdminNote(int id, AdminNote adminNote)
        {
            var result = await new AdminNotes(clientFactory)
            .AdminNotes_PutNote(new AdminNotes.AdminNotesPutParameters
            {
                Id = id,
                AdminNote = adminNote
            });

            return result.Value;
        }

        /// <summary>
        /// Here the id is passed as a string, while EditAdminNote takes an int; the delete response
        /// is awaited but never inspected.
        /// </summary>
        public async Task DeleteAdminNote(string id)
        {
            await new AdminNotes(clientFactory)
                .AdminNotes_DeleteNote(new AdminNotes.AdminNotesDeleteParameters
                {
                    Id = id
                });
        }
    }
}
