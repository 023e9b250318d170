namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Call action kinds; Unknown is 0, the value of an unset field.
    /// </summary>
    public enum CallActionType
    {
        Unknown = 0,
        VoiceMessageUploaded = 1,
        VoiceMessageCopied = 2,
    }

}
