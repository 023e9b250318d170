/*
 * Classifies a call as voice, voice to a group or fax; zero is Unknown.
 */
namespace IpPbx.Web.Model
{
    public enum CallType
    {
        Unknown = 0,
        Voice = 1,
        VoiceToGroup = 2,
        Fax = 3
    }
}
