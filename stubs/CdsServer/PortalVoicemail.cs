// Stand-in for the configuration server: a user's remote inquiry of the voicemail, which the
// portal's call forwarding screen reads and writes through the REST API (users/{id}/voicemail);
// members of the PhoneClientService handler in Services.cs.
using IpPbx.Web.Model;

namespace CdsServer
{
    public partial class PhoneClientService
    {
        /// <summary>The user's stored remote inquiry: off, no PIN, until set.</summary>
        public RemoteInquiryConfiguration GetRemoteInquiryConfiguration(int userId)
        {
            RemoteInquiryConfiguration stored = m_Store.GetUserData<RemoteInquiryConfiguration>(userId, "RemoteInquiry", "");
            lock (stored)
                return new RemoteInquiryConfiguration { Enabled = stored.Enabled ?? false, UsePIN = stored.UsePIN ?? false, PIN = stored.PIN };
        }

        /// <summary>Stores the remote inquiry; a PIN given is kept, none given keeps the one stored.</summary>
        public void SetRemoteInquiryConfiguration(int userId, bool enabled, bool usePin, string pin)
        {
            RemoteInquiryConfiguration stored = m_Store.GetUserData<RemoteInquiryConfiguration>(userId, "RemoteInquiry", "");
            lock (stored)
            {
                stored.Enabled = enabled;
                stored.UsePIN = usePin;
                if (pin != null)
                    stored.PIN = pin;
            }
        }
    }
}
