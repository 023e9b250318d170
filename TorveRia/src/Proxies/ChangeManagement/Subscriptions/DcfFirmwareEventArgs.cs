/*
 * Wraps one DCF firmware change for subscribers. It pairs the change metadata with a Firmware
 * payload, tagged SubscriptionType.DcfFirmware, with TableName set to "DcfFirmware". The alias
 * below pins the name Firmware to the TorveRia.WSCDS type.
 */
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    using Firmware = TorveRia.WSCDS.Firmware;
    public class DcfFirmwareEventArgs : CallbackEventArgs
    {
        private Firmware _firmware;
        
        //This constructor must be public for XML serialization
        public DcfFirmwareEventArgs()
            : base(SubscriptionType.DcfFirmware, new TChangeInfo())
        {
            // Nothing assigns the field later, so on instances made by this constructor Firmware
            // stays null.
            _firmware = null;
            TableName = "DcfFirmware";
        }

        internal DcfFirmwareEventArgs(TChangeInfo Info, Firmware firmware)
            : base(SubscriptionType.DcfFirmware, Info)
        {
            _firmware = firmware;
            TableName = "DcfFirmware";
        }
        
        public Firmware Firmware
        {
            get { return _firmware; }
        }

        public override string ToString()
        {
            return string.Format("Type: {0}, ...", m_SubscriptionType);
        }

        /// <summary>
        /// Lets code in this assembly set the inherited m_Created flag after construction.
        /// </summary>
        internal void SetCreated(bool value)
        {
            m_Created = value;
        }
    }
}
