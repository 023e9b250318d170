using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.WSAdminFacade;
using System.Collections.Generic;

namespace TorveRia.Proxies.Admin {
    /// <summary>
    /// Client proxy wrapper for 
    /// <see cref="TorveRia.WSAdminFacade.TUserDevice"/>
    /// </summary>
    public class UserDevice {
        /// <summary>
        /// The wrapped instance
        /// </summary>
        private TUserDevice m_tDevice;


        /// <summary>
        /// Initializes a new instance of the <see cref="UserDevice"/> class.
        /// </summary>
        public UserDevice() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserDevice"/> class.
        /// </summary>
        /// <param name="tDevice">The wrapped instance.</param>
        internal UserDevice( TUserDevice tDevice ) {
            // The wrapper holds this reference rather than a copy, so every property reads the
            // current field of the wrapped instance. A UserDevice built with the public
            // constructor has no wrapped instance, and every property then throws a
            // NullReferenceException.
            m_tDevice = tDevice;
        }

        /// <summary>
        /// The version reported in the login packet.
        /// </summary>
        public string strVersion {
            get { return m_tDevice.m_sVersion; }
        }

        /// <summary>
        /// The IP address from which the device logged in.
        /// <br />
        /// Note: This may be the address of a nat-gateway.
        /// </summary>
        public string strIPAddress {
            get { return m_tDevice.m_sIPAddress; }
        }

        /// <summary>
        /// The type of device <see cref="StationModelType"/>.
        /// </summary>
        public int iDeviceType {
            get { return m_tDevice.m_iDeviceType; }
        }

        /// <summary>
        /// The TimeStamp of the login.
        /// </summary>
        public SDateTime dLoginTime {
            // A new SDateTime is built on each read, so two reads give two distinct objects over
            // the same login time.
            get { return new SDateTime( m_tDevice.m_dLoginTime ); }
        }

        /// <summary>
        /// The ID of the connected User.
        /// </summary>
        public int iUserID {
            get { return m_tDevice.m_iUserID; }
        }

        /// <summary>
        /// The MACAddress of this Device.
        /// </summary>
        /// <remarks>
        /// The login doesn't contain a mac address. So mostly this is the same as
        /// the <c>strIPAddress</c>.
        /// </remarks>
        public string strMACAddress {
            get { return m_tDevice.m_sMacAddress; }
        }

        /// <summary>
        /// Flag, whether the user is allowed (by configuration) to receive control over
        /// calls.
        /// </summary>
        /// <remarks>
        /// All CFM are CT-Masters. DECT is not.
        /// </remarks>
        public bool bISCTIMaster {
            get { return m_tDevice.m_bIsCTIMaster; }
        }

        /// <summary>
        /// The language used on this client.
        /// </summary>
        public string strLanguage {
            get { return m_tDevice.m_sLanguage; }
        }

        /// <summary>
        /// Read straight from the wrapped instance, with no conversion or fallback to the public
        /// address.
        /// </summary>
        public string strPrivateIPAddress {
            get { return m_tDevice.m_sPrivateIPAddress; }
        }

        public string strOS {
            get { return m_tDevice.m_sOS; }
        }

        public string strOSVersion {
            get { return m_tDevice.m_sOSVersion; }
        }

        /// <summary>
        /// The friendly name of the device., such as "Home" or "Office".
        /// </summary>
        public string strName {
            get { return m_tDevice.m_sDeviceName; }
        }

        /// <summary>
        /// This indicates whether the user uses a Cisco(R) IP Desktop Phone in combination
        /// with the remote connector.
        /// </summary>
        public bool bIsViaRemoteConnector {
            get { return m_tDevice.m_bIsViaRemoteConnector; }
        }

    }//class UserDevice


    /// <summary>
    /// A List of <see cref="UserDevice"/>. Since this class gets returned by the Web
    /// Service and devired from
    /// <see cref="System.Collections.Generic.List&lt;UserDevice&gt;"/>, it does not have
    /// a mutator in SDK per se.
    /// <p>
    /// To create an instance you may use the default constructor, but you have to added
    /// all instances your self. This type is security relevant so there is no compelling
    /// reasen to ever create it so.
    /// </p>
    /// </summary>
    public class UserDeviceList : List<UserDevice> {

        /// <summary>
        /// Initializes a new instance of the <see cref="UserDeviceList"/> class.
        /// </summary>
        public UserDeviceList() : base(0) {
        }

        /// <summary>
        /// Creates a new instance of this class from the given array.
        /// </summary>
        /// <param name="devices">Array of devices to create a list from.</param>
        internal UserDeviceList( TUserDevice[] devices ) {
            // The list keeps the order of the given array. A null array throws here, and null
            // elements are wrapped as they are, failing only when one of their properties is read.
            foreach ( TUserDevice actDevices in devices ) {
                Add( new UserDevice( actDevices ) );
            } // foreach( TUserDevice actDevices in devices ) {
        } //UserDeviceList

    }//UserDeviceList


    /// <summary>
    /// Client proxy wrapper for 
    /// <see cref="TUserDeviceSmall"/>
    /// </summary>
    public class UserDeviceSmall {
        /// <summary>
        /// The wrapped instance
        /// </summary>
        private TUserDeviceSmall m_tDevice;


        /// <summary>
        /// Initializes a new instance of the <see cref="UserDeviceSmall"/> class.
        /// </summary>
        public UserDeviceSmall() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserDeviceSmall"/> class.
        /// </summary>
        /// <param name="tDevice">The wrapped instance.</param>
        internal UserDeviceSmall( TUserDeviceSmall tDevice ) {
            // As in UserDevice, an instance made with the public constructor has nothing wrapped,
            // so every property throws when read.
            m_tDevice = tDevice;
        }

        /// <summary>
        /// The version reported in the login packet.
        /// </summary>
        public string strVersion {
            get { return m_tDevice.m_sVersion; }
        }

        /// <summary>
        /// The type of device <see cref="StationModelType"/>.
        /// </summary>
        public int iDeviceType {
            get { return m_tDevice.m_iDeviceType; }
        }

        /// <summary>
        /// The ID of the connected User.
        /// </summary>
        public int iUserID {
            get { return m_tDevice.m_iUserID; }
        }

        /// <summary>
        /// The friendly name of the device., such as "Home" or "Office".
        /// </summary>
        public string strName {
            get { return m_tDevice.m_sDeviceName; }
        }

        /// <summary>
        /// This indicates whether the user uses a Cisco(R) IP Desktop Phone in combination
        /// with the remote connector.
        /// </summary>
        public bool bIsViaRemoteConnector {
            get { return m_tDevice.m_bIsViaRemoteConnector; }
        }

    }//class UserDeviceSmall


    /// <summary>
    /// A List of <see cref="UserDeviceSmall"/>. Since this class gets returned by the Web
    /// Service and is derived from
    /// <see cref="System.Collections.Generic.List&lt;UserDeviceSmall&gt;"/>, it does not have
    /// a mutator in SDK per se.
    /// <p>
    /// To create an instance you may use the default constructor, but you have to added
    /// all instances your self. This type is security relevant so there is no compelling
    /// reasen to ever create it so.
    /// </p>
    /// </summary>
    public class UserDeviceSmallList : List<UserDeviceSmall> {

        /// <summary>
        /// Initializes a new instance of the <see cref="UserDeviceSmallList"/> class.
        /// </summary>
        public UserDeviceSmallList() : base(0) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserDeviceSmallList"/> class with
        /// a presized internal array.
        /// </summary>
        /// <param name="iSize"> The number of element, that the internal array of this
        /// List shall have.</param>
        internal UserDeviceSmallList( int iSize )
            : base( iSize ) {
        }

    }//UserDeviceSmallList


    /// <summary>
    /// Client proxy for TUserDeviceSmall[]
    /// </summary>
    public class UserDeviceSmallMap {
        /// <summary>
        /// The content as referred by userID 
        /// <see cref="UserDeviceSmallList"/>.
        /// </summary>
        private Dictionary<int, UserDeviceSmallList> m_Map;


        /// <summary>
        /// Initializes a new instance of the <see cref="UserDeviceSmallMap"/> class.
        /// creates a map with 0 entries.
        /// </summary>
        public UserDeviceSmallMap() {
            m_Map = new Dictionary<int, UserDeviceSmallList>( 0 );
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="UserDeviceSmallMap"/> class.
        /// </summary>
        /// <param name="devices">The array (with arbitrary UserIDs) to create a map from.</param>
        internal UserDeviceSmallMap( TUserDeviceSmall[] devices ) {
            // Sized for the worst case of one device per user, so the dictionary never grows while
            // it is filled, even though several devices may share a user.
            m_Map = new Dictionary<int, UserDeviceSmallList>( devices.Length );
            foreach ( TUserDeviceSmall actDevice in devices ) {
                // The first device seen for a user creates that user's list. Later devices for the
                // same user are added to it in array order, so each list keeps the order of the
                // array.
                if ( !m_Map.ContainsKey( actDevice.m_iUserID ) ) {
                    // A capacity of 4 is only a starting size. The list grows when a user has more
                    // devices.
                    m_Map.Add( actDevice.m_iUserID, new UserDeviceSmallList( 4 ) );
                } // if ( !m_Map.ContainsKey( actDevice.m_iUserID ) ) {
                m_Map[actDevice.m_iUserID].Add( new UserDeviceSmall( actDevice ) );
            } //foreach( TUserDeviceSmall actDevice in devices ) {
        } //UserDeviceSmallMap(TUserDeviceSmall[] devices)


        /// <summary>
        /// Method to a list of TUserDeviceSmall for a given user.
        /// </summary>
        /// <param name="UserID">The ID of the referred user.</param>
        /// <returns>List of Devices for the user idetified by UserID.</returns>
        /// <remarks>
        /// Note: The list returned will never be null. It may be empty, tough.
        /// </remarks>
        public UserDeviceSmallList GetDeviceList( int UserID ) {
            // The stored list is returned itself, not a copy, so a caller that adds to or removes
            // from it changes what later calls return for that user.
            if ( m_Map.ContainsKey( UserID ) ) {
                return m_Map[UserID];
            } // if ( m_Map.ContainsKey( UserID ) ) {
            // An unknown user gets a fresh empty list on every call. Adding to it does not
            // register the user in the map.
            return new UserDeviceSmallList( 0 );
        } //GetDeviceList

    } //UserDeviceSmallMap
} //Admin
