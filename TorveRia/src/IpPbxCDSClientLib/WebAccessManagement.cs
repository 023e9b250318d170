/*
 * Static helpers that each build a new SOAP client for the access-profile service, retarget its
 * URL to the given host or IP, and make one call on it. The two list methods send sort keys to
 * getEnum and return a shallow copy of the array from the reply. The other two fetch one profile
 * by ID or send a profile for update and return the server's reply. No client or state is shared
 * between calls.
 */
using System;

using IpPbxWin32.NetworkUtility;

using TorveRia.WSAccessProfile;

namespace IpPbxCDSClientLib
{
    public class WebAccessManagement
    {
        public static TAccessProfileItemEnum[] getAccessProfileItemList( String HostOrIp )
        {
            TorveRia.WSAccessProfile.ALTALIXAccessProfile mySWConfigData = new TorveRia.WSAccessProfile.ALTALIXAccessProfile();

            // ModHostOrIp gets the default URL from the client's settings plus the host, and its
            // result must be assigned before any call is made.
            mySWConfigData.Url = UtilMisc.ModHostOrIp( HostOrIp, mySWConfigData.Url );

            System.Collections.Generic.List<TOrderBy> orderBy = new System.Collections.Generic.List<TOrderBy>();

            TOrderBy orderItem = new TOrderBy();
            // Keys are sent in list order, with called party first and then public access prefix.
            orderItem.m_ColumnName = "m_CalledParty";
            orderItem.m_OrderDirection = TOrderByDirection.eAscending;
            orderBy.Add( orderItem );

            orderItem = new TOrderBy();
            orderItem.m_ColumnName = "m_PublicAccessPrefix";
            orderItem.m_OrderDirection = TOrderByDirection.eAscending;
            orderBy.Add( orderItem );

            TAccessProfileEnum entry = mySWConfigData.getEnum( orderBy.ToArray() );

            // Clone copies only the array, so the items are shared with the reply; a null reply or
            // a null array throws NullReferenceException.
            return entry.m_AccessProfileItemEnum.Clone() as TAccessProfileItemEnum[];
        }

        public static TAccessProfileEnum[] getAccessProfileList( String HostOrIp )
        {
            TorveRia.WSAccessProfile.ALTALIXAccessProfile mySWConfigData = new TorveRia.WSAccessProfile.ALTALIXAccessProfile();

            mySWConfigData.Url = UtilMisc.ModHostOrIp( HostOrIp, mySWConfigData.Url );

            System.Collections.Generic.List<TOrderBy> orderBy = new System.Collections.Generic.List<TOrderBy>();

            TOrderBy orderItem = new TOrderBy();
            orderItem.m_ColumnName = "m_Name";
            orderItem.m_OrderDirection = TOrderByDirection.eAscending;
            orderBy.Add( orderItem );

            TAccessProfileEnum entry = mySWConfigData.getEnum( orderBy.ToArray() );
            // The server's name-ordered result is sorted again here using the element type's own
            // comparison; Array.Sort throws on a null array.
            Array.Sort<TAccessProfileEnum>( entry.m_AccessProfileEnum );

            return entry.m_AccessProfileEnum.Clone() as TAccessProfileEnum[];
        }

        public static TAccessProfileEnum getProfileByID( String HostOrIp, int ProfileID )
        {
            TorveRia.WSAccessProfile.ALTALIXAccessProfile mySWConfigData = new TorveRia.WSAccessProfile.ALTALIXAccessProfile();
            mySWConfigData.Url = UtilMisc.ModHostOrIp( HostOrIp, mySWConfigData.Url );

            return mySWConfigData.getEnumByID( ProfileID );
        }

        public static TAccessProfileEnum updateProfile( String HostOrIp, TAccessProfileEnum tEnum )
        {
            TorveRia.WSAccessProfile.ALTALIXAccessProfile mySWConfigData = new TorveRia.WSAccessProfile.ALTALIXAccessProfile();
            mySWConfigData.Url = UtilMisc.ModHostOrIp( HostOrIp, mySWConfigData.Url );
            // The ref argument is replaced by the deserialized reply, so the object returned is
            // the server's copy and not the one the caller passed in.
            mySWConfigData.updateEnum( ref tEnum );

            return tEnum;
        }
    }
}
