/*
 * Exposes a user's speed dials, which the phone client facade stores as a name key list. Name key
 * numbers are zero-based, while SpeedDial indices are one-based. Reads are capped at the user's
 * maximum count. Writes fetch the whole list, change matching entries and send the whole list back
 * with UpdateList.
 */
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia.Proxies.PhoneClient;
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public class SpeedDialsDP : DataProvider, ISpeedDialsDP
    {
        #region Constructors and Destructors

        public SpeedDialsDP(DataProviderContext dpc)
            : base(dpc)
        {
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Each name key's number is shifted by one, so name key 0 becomes speed dial 1. Results
        /// are sorted by index, over the range 1 to the user's maximum.
        /// </summary>
        public DomainList<SpeedDial> GetSpeedDials(int userId)
        {
            PhoneClientFacade phoneClient = this.libManager.GetPhoneClientFacade();

            var maxSpeedDialsCount = phoneClient.GetMaxNameKeyCount(userId);

            return new DomainList<SpeedDial>(
                phoneClient.GetNameKeyList(userId, maxSpeedDialsCount)
                    .Select(nkv => new SpeedDial(nkv.Key + 1, nkv.Value)).OrderBy(x => x.Index),
                1,
                maxSpeedDialsCount,
                DetermineRouteForVersion("user/speeddials"),
                this.UrlHelper);
        }

        /// <summary>
        /// Loads the full list and matches on Id. If nothing matches, it throws NotFoundException.
        /// </summary>
        public SpeedDial GetSpeedDial(int userId, int speedDialId)
        {
            SpeedDial speedDial = this.GetSpeedDials(userId).Results.FirstOrDefault(sd => sd.Id == speedDialId);

            if (speedDial == null)
            {
                throw new NotFoundException("speed dial not found.");
            }

            return speedDial;
        }

        /// <summary>
        /// Each speed dial is matched to the name key at Index - 1. Speed dials with no such entry
        /// are skipped without error, and the whole list is written back even if nothing changed.
        /// </summary>
        public void PutSpeedDials(int userId, IEnumerable<SpeedDial> speedDials)
        {
            PhoneClientFacade phoneClient = this.libManager.GetPhoneClientFacade();
            int maxSpeedDialsCount = phoneClient.GetMaxNameKeyCount(userId);
            var nameKeyList = phoneClient.GetNameKeyList(userId, maxSpeedDialsCount);

            foreach (SpeedDial speedDial in speedDials)
            {
                var sourceNameKey =
                    nameKeyList.Values.FirstOrDefault(x => x.NameKeyNumber == (speedDial.Index - 1));

                if (sourceNameKey != null)
                {
                    speedDial.ApplyUpdates(sourceNameKey);
                }
            }

            nameKeyList.UpdateList(phoneClient, true);
        }

        /// <summary>
        /// Here index is compared directly with NameKeyNumber, without the minus-one shift used in
        /// PutSpeedDials. A matching entry is emptied by nulling its label and number, and the list
        /// is written back even when nothing matched.
        /// </summary>
        public void DeleteSpeedDials(int userId, int index)
        {
            PhoneClientFacade phoneClient = this.libManager.GetPhoneClientFacade();
            int maxSpeedDialsCount = phoneClient.GetMaxNameKeyCount(userId);

            SNameKeyList nameKeyList = phoneClient.GetNameKeyList(userId, maxSpeedDialsCount);
            var nameKeyListEntry = nameKeyList.Values.FirstOrDefault(x => x.NameKeyNumber == index);

            if (nameKeyListEntry != null)
            {
                nameKeyListEntry.Label = null;
                nameKeyListEntry.DialNumber = null;
            }

            nameKeyList.UpdateList(phoneClient, true);
        }
        #endregion
    }
}
