/*
 * Extends the server trunk-recording parameter with SDateTime views of its UTC start and end
 * times, and converts back into a plain server-model instance.
 */
namespace TorveRia.Proxies.IppbxServer
{
    public class NewTrunkRecordingParam : IpPbx.Configuration.Model.Parameters.NewTrunkRecordingParam
    {
        /// <summary>
        /// The getter wraps StartTimeUtc in a new SDateTime on every read. The setter stores only
        /// value.DateTime, so the wrapper itself is never kept.
        /// </summary>
        public ComplexDataTypes.SDateTime StartTimeUtcUnmanaged
        {
            get { return new ComplexDataTypes.SDateTime(StartTimeUtc); }
            set { StartTimeUtc = value.DateTime; }
        }
        public ComplexDataTypes.SDateTime EndTimeUtcUnmanaged
        {
            get { return new ComplexDataTypes.SDateTime(EndTimeUtc); }
            set { EndTimeUtc = value.DateTime; }
        }

        /// <summary>
        /// Copies each listed property into a new base-type instance. A property added to the base
        /// class is left at its default here unless it is also added to this list.
        /// </summary>
        internal IpPbx.Configuration.Model.Parameters.NewTrunkRecordingParam ToServerModel() => new IpPbx.Configuration.Model.Parameters.NewTrunkRecordingParam()
        {
            EndTimeUtc = EndTimeUtc,
            StartTimeUtc = StartTimeUtc,
            CallDirection = CallDirection,
            CallId = CallId,
            FileFullName = FileFullName,
            InternalAddress = InternalAddress,
            InternalAddressCanonical = InternalAddressCanonical,
            InternalName = InternalName,
            OriginationAddress = OriginationAddress,
            OriginationAddressCanonical = OriginationAddressCanonical,
            OriginationName = OriginationName,
            RemoteAddress = RemoteAddress,
            RemoteAddressCanonical = RemoteAddressCanonical,
            RemoteName = RemoteName,
            TrunkName = TrunkName,
        };
    }

}
