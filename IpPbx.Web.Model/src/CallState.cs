/*
 * Outcome or progress of a call, including fax stages; zero is Accepted, so an unset value reads
 * as Accepted, while Unknown is 6.
 */
namespace IpPbx.Web.Model
{
    public enum CallState
    {
        Accepted = 0,
        NotAccepted = 1,
        Forwarded = 2,
        Busy = 3,
        Failed = 4,
        ForwardedToVoicemail = 5,
        Unknown = 6,
        FaxScheduled = 7,
        FaxTransmissionOngoing = 8,
        FaxTransmissionFailed = 9
    }
}
