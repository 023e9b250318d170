namespace TorveRia.Proxies
{
    /// <summary>
    /// The client model of a voice message, as VoiceMessageList holds it: the server entity's
    /// fields, copied from the record the service sends.
    /// </summary>
    public class VoiceMessage : IpPbx.Configuration.Model.Entities.VoiceMessage
    {
        internal static VoiceMessage ToClientModel(IpPbx.Configuration.Model.Entities.VoiceMessage message)
        {
            var result = new VoiceMessage();
            ChangeManagement.Subscriptions.CallbackEventArgs.ApplyPropertyValues(result, message);
            return result;
        }
    }
}
