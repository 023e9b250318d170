/*
 * Reads and writes a user's phone button setup through the management client: the whole buttons
 * configuration, speed dials and line keys. Each method builds a new request object from the
 * inherited client factory, fills a parameter object keyed by user id, awaits the call and returns
 * the response value when there is one. None of these requests set the inherited tenant id; they
 * are addressed by user id alone.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    public class ButtonsService : BaseService, IButtonsService
    {
        public ButtonsService(int tenantId, IClientFactory clientFactory) : base(tenantId, clientFactory)
        { }

        public async Task<ButtonsConfiguration> GetButtonsConfiguration(int userId)
        {
            var request = new Buttons(clientFactory);

            var response = await request.Buttons_GetAsync(new Buttons.Buttons_Get_Parameters
            {
                userId = userId
            });

            return response.Value;
        }

        /// <summary>
        /// Posts the whole buttons configuration for the user in one call.
        /// </summary>
        public async Task SetButtonsConfiguration(int userId, ButtonsConfiguration config)
        {
            var request = new Buttons(clientFactory);

            await request.Buttons_PostAsync(new Buttons.Buttons_Post_Parameters
            {
                userId = userId,
                config = config
            });
        }

        #region Speed Dials

        public async Task<IEnumerable<SpeedDial>> GetUserSpeedDials(int userId)
        {
            var request = new SpeedDials(clientFactory);

            var response = await request.SpeedDials_GetAsync(new SpeedDials.SpeedDials_Get_Parameters
            {
                userId = userId
            });

            // The list endpoint wraps its items in a result page, so only the page's Results
            // collection is returned and the rest of the page object is dropped.
            return response.Value.Results;
        }

        public async Task<SpeedDial> GetUserSpeedDialById(int userId, int speedDialId)
        {
            var request = new SpeedDials(clientFactory);

            var response = await request.SpeedDials_GetSpeedDialByIdAsync(new SpeedDials.SpeedDials_GetSpeedDialById_Parameters
            {
                userId = userId,
                speedDialId = speedDialId
            });

            return response.Value;
        }

        public async Task<IEnumerable<LineKeyConfiguration>> GetUserLineKeys(int userId)
        {
            var request = new LineKey(clientFactory);

            var response = await request.LineKey_GetAsync(new LineKey.LineKey_Get_Parameters
            {
                userId = userId
            });

            // Line keys come back as a page too; only Results is passed on.
            return response.Value.Results;
        }

        public async Task<LineKeyConfiguration> GetUserLineKeyById(int userId, int lineKeyId)
        {
            var request = new LineKey(clientFactory);

            var response = await request.LineKey_GetByIdAsync(new LineKey.LineKey_GetById_Parameters
            {
                userId = userId,
                lineKeyId = lineKeyId
            });

            return response.Value;
        }

        /// <summary>
        /// Posts a single line key configuration for the user, sent as the config value of the post
        /// parameters.
        /// </summary>
        public async Task SetUserLineKeyConfiguration(int userId, LineKeyConfiguration lineKeyConfiguration)
        {
            var request = new LineKey(clientFactory);

            await request.LineKey_PostAsync(new LineKey.LineKey_Post_Parameters
            {
                userId = userId,
                config = lineKeyConfiguration
            });
        }

        /// <summary>
        /// Wraps the one speed dial in a single-element array because the put parameters take a
        /// collection of speed dials.
        /// </summary>
        public async Task UpdateUserSpeedDial(int userId, SpeedDial speedDial)
        {
            var request = new SpeedDials(clientFactory);

            await request.SpeedDials_PutAsync(new SpeedDials.SpeedDials_Put_Parameters
            {
                userId = userId,
                speedDials = new[] { speedDial }
            });
        }

        /// <summary>
        /// Sends a delete request for the given speed dial id of the user.
        /// </summary>
        public async Task ClearSpeedDial(int userId, int speedDialId)
        {
            var request = new SpeedDials(clientFactory);

            await request.SpeedDials_DeleteAsync(new SpeedDials.SpeedDials_Delete_Parameters
            {
                userId = userId,
                speedDialId = speedDialId
            });
        }

        #endregion
    }
}
