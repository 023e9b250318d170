using System;
using CalbeVel.TokenRetrieval;

namespace IpPbx.Client.Plugin.ComSocket.Model
{
    public interface IBrilerixCache
    {
        /**
         * <summary>Fetch Brilerix chat user id from remote if it hasn't been fetched already, BLOCKING!</summary>
         */
        string GetChatUserIdFor(int velvodexSiteId, int velvodexUserId);
        
        /**
         * <summary>Set brilerix chat user id for given velvodex user id.</summary>
         */
        void SetChatUserIdFor(int velvodexSiteId, int velvodexUserId, string chatUserId);
        
        /**
         * <summary>Returns assigned velvodex users ids (Tuple with velvodex site id and velvodex user id) or null when none assigned.</summary>
         */
        Tuple<int, int> GetVelvodexUserIdFor(string chatUserId);

        /**
         * <summary>Fetch Brilerix chat user id from remote, BLOCKING!</summary>
         */
        string FetchChatUserIdFor(int velvodexSiteId, int velvodexUserId);

        /**
         * <summary>Fetch all Brilerix chat user ids from remote, BLOCKING!</summary>
         */
        void FetchAllChatUserIds();
    }
}
