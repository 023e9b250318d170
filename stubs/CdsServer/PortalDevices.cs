// Stand-in for the configuration server: a stored phone's settings changed and the phone moved
// to another user (DcfService), as the portal's desk phone and DECT screens and the REST API's
// hardphone routes ask for them, on the store's phones.
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using System.Linq;
using TorveRia.WSUser;
using InternalNumber = TorveRia.WSInternalNumber;

namespace CdsServer
{
    public partial class DcfService
    {
        /// <summary>
        /// The phone's firmware update flag and number of key modules are set, its key module, name,
        /// DECT system, phone type and supported key modules where they are given.
        /// </summary>
        public DcfDeviceInfo UpdateDcfDevice(string hardwareId, UpdateDcfDeviceParameters parameters)
        {
            DcfDeviceInfo device = Find(hardwareId);
            if (device == null)
                throw CdsFault.NotFound("Device", hardwareId);
            if (parameters.DectSystemId.HasValue)
                m_Store.DectSystems.Get(parameters.DectSystemId.Value);
            device.FirmwareUpdateEnabled = parameters.FirmwareUpdateEnabled;
            device.ConfiguredKeyModules = parameters.ConfiguredKeyModules;
            device.KeyModule = parameters.KeyModule ?? device.KeyModule;
            device.DeviceName = parameters.DeviceName ?? device.DeviceName;
            device.DectSystemId = parameters.DectSystemId ?? device.DectSystemId;
            device.PhoneID = parameters.PhoneId ?? device.PhoneID;
            device.MaxNumberOfKeyModules = parameters.MaxNumberOfKeyModules ?? device.MaxNumberOfKeyModules;
            device.SupportedKeyModules = parameters.SupportedKeyModules ?? device.SupportedKeyModules;
            return WithSystemNames(m_Store.Devices.Save(device))[0];
        }

        /// <summary>A phone of one user (0: the pool) given to another, with that user's name and first internal number.</summary>
        public void MoveDcfDeviceToUser(int fromUserId, string hardwareId, int toUserId)
        {
            DcfDeviceInfo device = Find(hardwareId);
            if (device == null || device.UserId != fromUserId)
                throw CdsFault.NotFound("Device", hardwareId);
            TUserEnum.TUserEntry user = toUserId == 0 ? new TUserEnum.TUserEntry() : m_Store.Users.Get(toUserId);
            InternalNumber.TInternalNumberEnum.TInternalNumberEntry number = m_Store.InternalNumbers.Where(n => n.m_UserID == toUserId && toUserId != 0).FirstOrDefault();
            device.UserId = toUserId;
            device.Name = user.m_Name;
            device.Number = number != null ? number.m_Number : null;
            m_Store.Devices.Save(device);
        }
    }
}
