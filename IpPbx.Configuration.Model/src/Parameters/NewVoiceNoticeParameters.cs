using System;

namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// A voice notice: a voice message with the parties and times of its call.
    /// </summary>
    public class NewVoiceNoticeParameters : NewVoiceMessageParameters
    {
        public string CalledNumberCanonical { get; set; }
        public string CalledName { get; set; }
        public string CalledNumber { get; set; }
        public string CallingNumberCanonical { get; set; }
        public string CallingName { get; set; }
        public string CallingNumber { get; set; }
        public string ConnectedNumberCanonical { get; set; }
        public string ConnectedName { get; set; }
        public string ConnectedNumber { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
    }
}
