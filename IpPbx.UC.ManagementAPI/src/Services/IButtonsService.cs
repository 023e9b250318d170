/*
 * Reads and writes per-user phone button settings: the whole buttons configuration, individual
 * speed dials and line keys, speed dial images, and import or export of a buttons file. Every
 * member is keyed by a user id and returns a task; single items are fetched by their own id within
 * that user.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using Microsoft.AspNetCore.Http;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IButtonsService
    {
        Task<ButtonsConfiguration> GetButtonsConfiguration(int userId);

        Task SetButtonsConfiguration(int userId, ButtonsConfiguration config);

        Task<IEnumerable<SpeedDial>> GetUserSpeedDials(int userId);

        Task<SpeedDial> GetUserSpeedDialById(int userId, int speedDialId);

        Task<IEnumerable<LineKeyConfiguration>> GetUserLineKeys(int userId);

        Task<LineKeyConfiguration> GetUserLineKeyById(int userId, int lineKeyId);

        Task SetUserLineKeyConfiguration(int userId, LineKeyConfiguration lineKeyConfiguration);

        Task UpdateUserSpeedDial(int userId, SpeedDial speedDial);

        Task ClearSpeedDial(int userId, int speedDialId);

        Task<FileResponse> GetSpeedDialImage(int userId, string fileName, int maxHeight);

        /// <summary>
        /// Upload and export share two flags selecting whether speed dials and shortcuts are
        /// included; upload reports its outcome as a bool.
        /// </summary>
        Task<bool> UploadButtonsFile(int userId, IFormFile importFile, bool includeSpeedDials, bool includeShortcuts);

        Task<FileResponse> ExportButtonsFile(int userId, string fileName, bool includeSpeedDials, bool includeShortcuts);
    }
}
