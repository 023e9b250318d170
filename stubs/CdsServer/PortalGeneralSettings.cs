// Stand-in for the configuration server: what the portal's general settings screens read and write
// through the REST API, made from the store: the desk phones' firmwares (DcfService), the
// most days call detail records are kept (GlobalConfigService, from the settings) and the
// conference user, known to the server by its internal name (UserService).
using System;
using System.Linq;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;

namespace CdsServer
{
    public partial class DcfService
    {
        public FirmwareDcf[] GetFirmwareDcfEntries()
        {
            return m_Store.FirmwareDcfs.Where(f => true);
        }

        /// <summary>Stores each firmware, in place of the one stored for its vendor and device type.</summary>
        public bool AddFirmwareDcfs(FirmwareDcf[] firmwareDcf)
        {
            foreach (FirmwareDcf firmware in firmwareDcf ?? new FirmwareDcf[0])
            {
                FirmwareDcf stored = m_Store.FirmwareDcfs.Where(f => f.VendorId == firmware.VendorId && f.DeviceTypeId == firmware.DeviceTypeId).FirstOrDefault();
                firmware.Id = stored == null ? 0 : stored.Id;
                m_Store.FirmwareDcfs.Save(firmware);
            }
            return true;
        }
    }

    public partial class GlobalConfigService
    {
        public int GetMaxRetentionDays()
        {
            return m_Store.Settings.MaxCdrRetentionDays;
        }
    }

    public partial class UserService
    {
        /// <summary>The server's own users by their internal name: "conf" is the conference user.</summary>
        public TorveRia.WSUser.TUserEnum getEnumByInternalNameFilter(Guid aRowId, int firstRow, int maxRows, string szFilter, TorveRia.WSUser.TOrderBy[] orderByList)
        {
            return ToEnum(Services.Page(m_Store.Users.Where(u => szFilter == "conf" && u.m_ConferenceUser), firstRow, maxRows));
        }
    }
}
