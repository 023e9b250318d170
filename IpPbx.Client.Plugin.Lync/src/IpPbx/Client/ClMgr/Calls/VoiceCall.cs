using IpPbx.Client.ViewModel.Interfaces;

namespace IpPbx.Client.ClMgr.Calls
{
    /// <summary>
    /// A voice call with its peer's name and number, controlled through the given call control.
    /// </summary>
    public class VoiceCall : IVoiceCall
    {
        public VoiceCall(IControlCall controlCall)
        {
            ControlCall = controlCall;
        }

        public string Name { get; set; }

        public string Number { get; set; }

        protected IControlCall ControlCall { get; private set; }
    }
}
