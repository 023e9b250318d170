/*
 * Forwards a user's button settings, speed dials, line keys, speed-dial images and button
 * import/export to request classes built from the shared client factory. Each method builds a
 * fresh request object and a matching parameter object, sets the user id and any payload, awaits
 * one async call, and returns the response's Value (or nothing for writes). No state is kept
 * between calls apart from the factory passed to the base class, so the methods can be called in
 * any order.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using Microsoft.AspNetCore.Http;


namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class ButtonsService: BaseService,IButtonsService
    {
        public ButtonsService(IClientFactory clientFactory) : base(clientFactory)
        {
        }
        public async Task<ButtonsConfiguration> GetButtonsConfiguration(int userId)
        {
            var r = new Buttons(clientFactory);
            var p = new Buttons.ButtonsGetParameters();
            p.UserId = userId;
            return (await r.Buttons_GetAsync(p)).Value;
        }

        public async Task SetButtonsConfiguration(int userId, ButtonsConfiguration config)
        {
            var r = new Buttons(clientFactory);
            var p = new Buttons.ButtonsPostParameters();
            p.UserId = userId;
            p.Config = config;
            await r.Buttons_PostAsync(p);
        }

        public async Task<IEnumerable<SpeedDial>> GetUserSpeedDials(int userId)
        {
            var r = new SpeedDials(clientFactory);
            var p = new SpeedDials.SpeedDialsGetParameters();
            p.UserId = userId;
            // Returns the Results member of the response value, so callers see only the speed-dial
            // sequence and not the wrapper around it; GetUserLineKeys unwraps line keys the same
            // way.
            return (await r.SpeedDials_GetAsync(p)).Value.Results;
        }

        public async Task<SpeedDial> GetUserSpeedDialById(int userId, int speedDialId)
        {
            var r = new SpeedDials(clientFactory);
            var p = new SpeedDials.SpeedDialsGetSpeedDialByIdParameters();
            p.UserId = userId;
            p.SpeedDialId = speedDialId;
            return (await r.SpeedDials_GetSpeedDialByIdAsync(p)).Value;
        }

        public async Task<IEnumerable<LineKeyConfiguration>> GetUserLineKeys(int userId)
        {
            var r = new LineKey(clientFactory);
            var p = new LineKey.LineKeyGetParameters();
            p.UserId = userId;
            return (await r.LineKey_GetAsync(p)).Value.Results;
        }

        public async Task<LineKeyConfiguration> GetUserLineKeyById(int userId, int lineKeyId)
        {
            var r = new LineKey(clientFactory);
            var p = new LineKey.LineKeyGetByIdParameters();
            p.UserId = userId;
            p.LineKeyId = lineKeyId;
            return (await r.LineKey_GetByIdAsync(p)).Value;
        }

        public async Task SetUserLineKeyConfiguration(int userId, LineKeyConfiguration lineKeyConfiguration)
        {
            var r = new LineKey(clientFactory);
            var p = new LineKey.LineKeyPostParameters();
            p.UserId = userId;
            p.Config = lineKeyConfiguration;
            await r.LineKey_PostAsync(p);
        }

        public async Task UpdateUserSpeedDial(int userId, SpeedDial speedDial)
        {
            var r = new SpeedDials(clientFactory);
            var p = new SpeedDials.SpeedDialsPutParameters();
            p.UserId = userId;
            // The put parameter holds a collection, so the single speed dial is wrapped in a
            // one-element collection expression and the same parameter that can carry several
            // entries is reused for one.
            p.SpeedDials = [speedDial];
            await r.SpeedDials_PutAsync(p);
        }

        public async Task ClearSpeedDial(int userId, int speedDialId)
        {
            var r = new SpeedDials(clientFactory);
            var p = new SpeedDials.SpeedDialsDeleteParameters();
            p.UserId = userId;
            p.SpeedDialId = speedDialId;
            await r.SpeedDials_DeleteAsync(p);
        }

        public async Task<FileResponse> GetSpeedDialImage(int userId, string fileName, int maxHeight)
        {
            var r = new ImageAsset(clientFactory);
            var p = new ImageAsset.ImageAssetGetByNameParameters();
            p.UserId = userId;
            p.FileName = fileName;
            // The height limit is forwarded as given, with no range check here, so zero or
            // negative values reach the request unchanged.
            p.MaxHeight = maxHeight;
            return (await r.ImageAsset_GetByNameAsync(p)).Value;
        }

        public async Task<bool> UploadButtonsFile(int userId, IFormFile importFile, bool includeSpeedDials, bool includeShortcuts)
        {
            var r = new Buttons(clientFactory);
            var p = new Buttons.ButtonsImportPostParameters();
            // The uploaded content goes out as the first multipart part, read straight from the
            // form file's stream; this method does not buffer it.
            p.Part1 = importFile.OpenReadStream();
            // The two flags choose whether speed dials and shortcuts are taken from the imported
            // file; with both false the file is still sent.
            p.ImportParams = new ButtonsImportParameters
            {
                includeShortcuts = includeShortcuts,
                includeSpeedDials = includeSpeedDials,
            };
            p.UserId = userId;
            // The boolean result is the import response's value, passed back unchanged.
            return  (await r.ButtonsImport_PostAsync(p)).Value;
        }

        public async Task<FileResponse> ExportButtonsFile(int userId, string fileName, bool includeSpeedDials, bool includeShortcuts)
        {
            var r = new Buttons(clientFactory);
            var p = new Buttons.ButtonsExportParameters();
            // Export takes the same two flags as import, plus a file name for the produced file,
            // and returns the file response as received.
            p.IncludeShortcuts = includeShortcuts;
            p.IncludeSpeedDials =  includeSpeedDials;
            p.FileName = fileName;
            p.UserId = userId;
            return (await r.Buttons_ExportButtonsFile(p)).Value;
        }
        
    }
}
