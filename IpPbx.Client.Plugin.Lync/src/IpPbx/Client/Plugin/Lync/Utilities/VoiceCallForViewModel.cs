/*
 * Adapts a call for view models, copying its name from another voice call and adding a bindable
 * command and a transfer menu label.
 */
using System;
using IpPbx.Client.ClMgr.Calls;
using IpPbx.Client.Plugin.Lync.Plugin;
using IpPbx.Client.Plugin.Lync.Properties;
using IpPbx.Client.ViewModel.Interfaces;

namespace IpPbx.Client.Plugin.Lync.Utilities
{
    public class VoiceCallForViewModel:VoiceCall
    {
        public VoiceCallForViewModel(IControlCall controlCall, IVoiceCall voiceCall)
            :base(controlCall)
        {
            Name = voiceCall.Name;
        }
        public System.Windows.Input.ICommand Command { get; set; }
        public string ContextMenuEntry
        {
            get
            {
                // A call with no name, or named with the unknown-caller text, shows the
                // TransferCallTo text, a space and the number.
                if (string.IsNullOrEmpty(Name) || Name.Equals(Resources.UnknownCaller))
                    return Resources.TransferCallTo + " " + Number;
                return Resources.TransferCallTo + " " + Name;
            }
        }
    }
}
