/*
 * Lists, creates, edits and deletes admin notes; edit takes an integer id while delete takes the
 * id as a string.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IAdminNotesService
    {
        Task<IEnumerable<AdminNote>> GetAdminNotes();

        Task<AdminNote> CreateAdminNote(AdminNote note);

        Task<AdminNote> EditAdminNote(int id, AdminNote adminNote);

        Task DeleteAdminNote(string id);
    }
}
