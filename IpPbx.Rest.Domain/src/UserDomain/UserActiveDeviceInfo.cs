using IpPbx.Configuration.Model.Info;
using System;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class UserActiveDeviceInfo
    {
        public string UserName { get; set; }
        public int TenantId { get; set; }
        public int UserId { get; set; }
        public string Version { get; set; }
        public DateTime LoginTime { get; set; }
        public int InternalDeviceType { get; set; }
        public string MacAddress { get; set; }
        public bool IsCtiMaster { get; set; }
        public string Language { get; set; }
        public string OS { get; set; }
        public string OSVersion { get; set; }
        public string DeviceName { get; set; }
        public string SipSessionId { get; set; }

        /// <summary>
        /// Every property except TenantId is copied directly from info. TenantId is left at 0 in
        /// the result and must be set afterwards if needed.
        /// </summary>
        public static UserActiveDeviceInfo ToDocumentModel(UserDeviceInfo info)
        {
            return new UserActiveDeviceInfo
            {
                UserName = info.UserName,
                UserId = info.UserId,
                Version = info.Version,
                LoginTime = info.LoginTime,
                InternalDeviceType = info.InternalDeviceType,
                MacAddress = info.MacAddress,
                IsCtiMaster = info.IsCtiMaster,
                Language = info.Language,
                OS = info.OS,
                OSVersion = info.OSVersion,
                DeviceName = info.DeviceName,
                SipSessionId = info.SipSessionId
            };
        }
    }
}
