// Stand-in for the configuration server: the desk phones' settings that the REST API's device
// routes read and write (SNTP server, firmware address and its HTTPS root certificate, the
// server address mobile devices are configured with, a phone's next action, its remote access,
// the phones' credentials and local web password, firmware and logo files) and a trunk's static
// pre-shared key, kept in the store; members of the handler classes in Services.cs.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using TorveRia.WSDcfFacade;

namespace CdsServer
{
    public partial class DcfService
    {
        public string GetSntpServer() { return m_Store.Item<string>("CDS/Dcf/SntpServer"); }

        public void SetSntpServer(string sntpServer) { m_Store.SetItem("CDS/Dcf/SntpServer", sntpServer); }

        public string GetFirmwareUri() { return m_Store.Item<string>("CDS/Dcf/FirmwareUri"); }

        public void SetFirmwareUri(string uri) { m_Store.SetItem("CDS/Dcf/FirmwareUri", uri); }

        /// <summary>The stored certificates (as the client exported them) in Base64; none stored: false.</summary>
        public GetHttpsRootCertificateResponse GetHttpsRootCertificate(GetHttpsRootCertificateRequest request)
        {
            byte[] certificate = m_Store.Item<byte[]>("CDS/Dcf/HttpsRootCertificate");
            return new GetHttpsRootCertificateResponse(certificate != null, certificate != null ? Convert.ToBase64String(certificate) : null);
        }

        public void SetHttpsRootCertificate(byte[] certificate) { m_Store.SetItem("CDS/Dcf/HttpsRootCertificate", certificate); }

        /// <summary>The server's address, as devices reach it.</summary>
        public string GetServerAddress() { return m_Store.Settings.InstanceAddress; }

        /// <summary>Sets the action the phone takes when it next connects; a phone not stored is a fault.</summary>
        public DcfDeviceInfo PutDcfDeviceAction(int? userId, string hardwareId, DcfDeviceAction action)
        {
            DcfDeviceInfo device = Find(hardwareId);
            if (device == null || userId.HasValue && device.UserId != userId.Value)
                throw CdsFault.NotFound("Device", hardwareId);
            device.ActionOnNextConnect = action;
            return m_Store.Devices.Save(device);
        }

        /// <summary>The server runs no OpenVPN server (GetOpenVpnServerState), so no phone is reached through one.</summary>
        public EnableRemoteOnDeviceResult EnableRemote(string hardwareId, bool value)
        {
            if (Find(hardwareId) == null)
                throw CdsFault.NotFound("Device", hardwareId);
            return new EnableRemoteOnDeviceResult { Result = EnableRemoteOnDeviceResultType.NoOpenVpn, Success = false };
        }

        /// <summary>Every phone resets its credentials when it next connects.</summary>
        public void ResetAllDcfCredentials()
        {
            foreach (DcfDeviceInfo device in m_Store.Devices.Where(d => true))
            {
                device.ActionOnNextConnect = DcfDeviceAction.ResetCredentials;
                m_Store.Devices.Save(device);
            }
        }

        /// <summary>A new random password for the phones' local web access.</summary>
        public void ResetDCFLocalWebAccessPassword()
        {
            byte[] random = new byte[12];
            using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
                generator.GetBytes(random);
            m_Store.SetItem("CDS/Dcf/LocalWebAccessPassword", Convert.ToBase64String(random).Replace('+', 'x').Replace('/', 'y'));
        }

        /// <summary>
        /// The uploaded firmware file's version (its name without extension) and the version stored for the
        /// device type; replace stores it as the device type's firmware.
        /// </summary>
        public DcfFirmwareReplacementInfo GetFirmwareInfoAndReplace(string phoneTypeId, string originalfilename, Guid tempFileId, bool replace)
        {
            UploadedFile(tempFileId);
            FirmwareDcf stored = m_Store.FirmwareDcfs.Where(f => f.DeviceTypeId == phoneTypeId).FirstOrDefault();
            string version = Path.GetFileNameWithoutExtension(originalfilename);
            DcfFirmwareReplacementInfo info = new DcfFirmwareReplacementInfo
            {
                DeviceTypeId = phoneTypeId, NewVersion = version, OldVersion = stored != null ? stored.FwVersion : null, Enabled = stored == null || stored.UpdateEnabled, Replaced = replace
            };
            if (replace)
            {
                FirmwareDcf firmware = stored ?? new FirmwareDcf { DeviceTypeId = phoneTypeId, UpdateEnabled = true };
                firmware.FwVersion = version;
                firmware.FwUrl = tempFileId.ToString();
                m_Store.FirmwareDcfs.Save(firmware);
            }
            return info;
        }

        /// <summary>Stores the uploaded file as the device type's logo.</summary>
        public bool ReplaceDeviceLogo(string phoneTypeId, string originalfilename, Guid tempFileId)
        {
            UploadedFile(tempFileId);
            m_Store.SetItem("CDS/Dcf/Logo/" + phoneTypeId, tempFileId);
            return true;
        }

        private void UploadedFile(Guid fileId)
        {
            lock (m_Store.Files)
                if (!m_Store.Files.ContainsKey(fileId))
                    throw CdsFault.NotFound("File", fileId);
        }
    }

    public partial class PortBundleService
    {
        public byte[] GetStaticPSK(int PortID) { return m_Store.Item<byte[]>("CDS/Trunk/" + PortID + "/StaticPSK"); }

        public void SetStaticPSK(int PortID, byte[] PSK) { m_Store.SetItem("CDS/Trunk/" + PortID + "/StaticPSK", PSK); }

        /// <summary>Whether the trunk had a key (and it is deleted).</summary>
        public bool DeleteStaticPSK(int PortID)
        {
            lock (m_Store.ConfigItems)
                return m_Store.ConfigItems.Remove("CDS/Trunk/" + PortID + "/StaticPSK");
        }
    }
}
