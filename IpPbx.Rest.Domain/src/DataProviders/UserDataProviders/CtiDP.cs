/*
 * Reads and writes a user's CTI settings through the phone client facade. It maps the TCtiSettings
 * fields onto CtiConfiguration and adds a versioned link to the resource.
 */
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia.WSPhoneClientFacade;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    internal class CtiDP : DataProvider, ICtiDP
    {
        public CtiDP(DataProviderContext dpc)
            : base(dpc)
        {
        }

        public CtiConfiguration GetCtiConfiguration(int userId)
        {
            var phoneClientEnum = libManager.GetPhoneClientFacade();

            TCtiSettings ctiSettings = phoneClientEnum.GetCtiSettings(userId);
            // The Url comes from the "user/cticonfiguration" route, resolved by
            // DetermineRouteForVersion, with the user id as the id route value.
            return new CtiConfiguration()
            {
                ControlledNumber = ctiSettings.controlledNumber,
                IsDeliveryTo3pccEnabled = ctiSettings.enableDeliveryTo3pcc,
                UseAsSystemPhone = ctiSettings.useAsSystemPhone,
                Url = UrlHelper.Link(DetermineRouteForVersion("user/cticonfiguration"), new { id = userId })
            };
        }

        /// <summary>
        /// Read-modify-write: the current settings are fetched first, so fields this method does
        /// not touch are sent back unchanged. ControlledNumber is always overwritten. The two
        /// nullable flags change only when a value is given, so null keeps the stored value.
        /// </summary>
        public void SetCtiConfiguration(int userId, CtiConfiguration ctiConfiguration)
        {
            var phoneClientEnum = libManager.GetPhoneClientFacade();

            var ctiSettings = phoneClientEnum.GetCtiSettings(userId);
            ctiSettings.controlledNumber = ctiConfiguration.ControlledNumber;
            if (ctiConfiguration.IsDeliveryTo3pccEnabled != null)
            {
                ctiSettings.enableDeliveryTo3pcc = (bool)ctiConfiguration.IsDeliveryTo3pccEnabled;
            }
            if (ctiConfiguration.UseAsSystemPhone != null)
            {
                ctiSettings.useAsSystemPhone = (bool)ctiConfiguration.UseAsSystemPhone;
            }
            phoneClientEnum.UpdateCtiSettings(ctiSettings);
        }
    }
}
