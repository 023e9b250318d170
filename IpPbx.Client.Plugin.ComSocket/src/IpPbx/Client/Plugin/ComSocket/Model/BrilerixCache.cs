using System;
using System.Collections.Generic;
using System.Reflection;
using NLog;
using CalbeVel.TokenRetrieval;

namespace IpPbx.Client.Plugin.ComSocket.Model
{
    public class BrilerixCache : IBrilerixCache
    {
        private readonly ICdsRestApiAccess cdsRestApiAccess;
        /// <summary>
        /// Per site, maps user number to chat user ID. A stored null or empty ID records a user
        /// known to have no chat user, so lookups do not refetch it.
        /// </summary>
        private readonly Dictionary<int, Dictionary<int, string>> chatUserIds = new Dictionary<int, Dictionary<int, string>>();
        /// <summary>
        /// Reverse map from chat user ID to (site, user). Entries are only added, never removed on
        /// reassignment, so an old chat ID can still resolve to its former user.
        /// </summary>
        private readonly Dictionary<string, Tuple<int, int>> velvodexUserIds = new Dictionary<string, Tuple<int, int>>();

        public BrilerixCache(ICdsRestApiAccess aCdsRestApiAccess)
        {
            cdsRestApiAccess = aCdsRestApiAccess ?? throw new ArgumentNullException(nameof(aCdsRestApiAccess));
            // Loads every assignment in the constructor, so construction blocks on the remote call
            // and fails if it throws.
            FetchAllChatUserIds();
        }

        /**
		 * <summary>Get the assigned Brilerix chat UserId for the given Velvodex SiteId and UserId, BLOCKING! returns null when chat user is unassigned</summary>
		 *<remarks>fetches the chat user id remotely and in synchronos mode if no current mapping exists for the given ids.</remarks>
		 */
        public string GetChatUserIdFor(int velvodexSiteId, int velvodexUserId)
        {
            if (chatUserIds.TryGetValue(velvodexSiteId, out var tuple) && tuple.TryGetValue(velvodexUserId, out var chatUserId))
            {
                return chatUserId;
            }
            // Reached on a cache miss; the remote result is stored even when null, so only the
            // first miss per user goes remote.
            return FetchChatUserIdFor(velvodexSiteId, velvodexUserId);
        }

        /**
		 * <summary>Set brilerix chat user id for given velvodex user id.</summary>
		 */
        public void SetChatUserIdFor(int velvodexSiteId, int velvodexUserId, string chatUserId)
        {
            var oldChatUserId = GetChatUserIdFor(velvodexSiteId, velvodexUserId);
            // Both sides go through the cache, so an unchanged assignment causes no remote write.
            if (oldChatUserId == chatUserId) return;
            // Only the user number is sent here; the site ID is used only for the cache.
            cdsRestApiAccess.PutChatUserId(velvodexUserId, chatUserId);
            // Rereads from the service instead of caching chatUserId directly, so the cache holds
            // whatever the service actually stored.
            FetchChatUserIdFor(velvodexSiteId, velvodexUserId);
        }

        /**
		 * <summary>Returns assigned velvodex users ids (Tuple with velvodex site id and velvodex user id) or null when none assigned.</summary>
		 */
        public Tuple<int, int> GetVelvodexUserIdFor(string chatUserId)
        {
            if (velvodexUserIds.TryGetValue(chatUserId, out var velvodexUserId))
            {
                return velvodexUserId;
            }
            return null;
        }

        /**
		 * <summary>Fetch Brilerix chat user id from remote, BLOCKING!</summary>
		 */
        public string FetchChatUserIdFor(int velvodexSiteId, int velvodexUserId) 
        {
            var chatUserId = cdsRestApiAccess.GetChatUserId(velvodexSiteId, velvodexUserId);
            InternalAssignChatUserIdFor(velvodexSiteId, velvodexUserId, chatUserId);
            return chatUserId;
        }

        /**
		 * <summary>Fetch all Brilerix chat user ids from remote, BLOCKING!</summary>
		 */
        public void FetchAllChatUserIds()
        {
            // Clears first so users removed remotely disappear; if GetEmployees throws, the cache
            // stays partly filled.
            chatUserIds.Clear();
            velvodexUserIds.Clear();
            foreach (var employee in cdsRestApiAccess.GetEmployees())
            {
                InternalAssignChatUserIdFor(employee.SiteId, employee.EmployeeId, employee.ChatUserId);
            }
        }
        
        private void InternalAssignChatUserIdFor(int velvodexSiteId, int velvodexUserId, string chatUserId)
        {
            Log.Trace($"{ClassName}.InternalAssignChatUserIdFor(Velvodex(site:{velvodexSiteId},user:{velvodexUserId}) <-> Chat({chatUserId}))");
            if (!chatUserIds.TryGetValue(velvodexSiteId, out var tuple))
            {
                tuple = new Dictionary<int, string>();
                chatUserIds[velvodexSiteId] = tuple;
            }

            tuple[velvodexUserId] = chatUserId;
            // Null or empty IDs are kept out of the reverse map, so they never resolve to a user.
            if (!string.IsNullOrEmpty(chatUserId))
            {
                velvodexUserIds[chatUserId] = new Tuple<int, int>(velvodexSiteId, velvodexUserId);
            }
        }
        
        
        private static readonly string ClassName = MethodBase.GetCurrentMethod()?.DeclaringType?.Name;
        private static readonly Logger Log = LogManager.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType?.FullName);
    }
}
