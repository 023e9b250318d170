/*
 * Contract for reading, replacing and deleting a user's speed dials, each call keyed by user id.
 */
using IpPbx.Rest.Domain.UserDomain;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface ISpeedDialsDP
    {
        DomainList<SpeedDial> GetSpeedDials(int userId);
        SpeedDial GetSpeedDial(int userId, int speedDialId);
        void PutSpeedDials(int userId, IEnumerable<SpeedDial> speedDials);
        /// <summary>
        /// Deletes by index, while GetSpeedDial takes an id.
        /// </summary>
        void DeleteSpeedDials(int userId, int index);
    }
}
