/*
 * Carries one update of a user's client data: ContainedClientDataUpdateTypes labels the content,
 * list properties carry callback requests, key-value pairs, line keys, name keys, tabs, URL keys,
 * hot keys and ringing sounds, and nullable lengths accompany the key lists.
 */
using System;
using System.Collections.Generic;
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Configuration.Model.Info
{
    public class UserClientDataUpdate
    {
        public string ListName { get; set; }

        public int UserId { get; set; }
        public Guid? OriginatingSubscription { get; set; }

        public UserClientDataUpdateType ContainedClientDataUpdateTypes { get; set; }

        public List<CallbackOnBusyRequest> CallbackOnBusyRequests { get; set; }

        public List<KeyValuePairInfo> KeyValuePairs { get; set; }

        public List<LineKey> LineKeys { get; set; }

        public List<NameKeyListEntryInfo> NameKeyListEntries { get; set; }

        public int? NameKeyListLength { get; set; }

        public List<TabInfo> Tabs { get; set; }

        public int? UrlKeyListLength { get; set; }

        public List<UrlKeyInfo> UrlKeys { get; set; }

        /// <summary>
        /// Formats as "Update with :&lt;types&gt; for user &lt;id&gt;", rendering the update types
        /// through the enum's own ToString.
        /// </summary>
        public override string ToString()
        {
            return $"Update with :{ContainedClientDataUpdateTypes} for user {UserId}";
        }

        public int? HotKeyListLength { get; set; }

        public List<HotKeyInfo> HotKeys { get; set; }

        public List<RingingSoundInfo> RingingSounds { get; set; }

        public int TotalNumberOfRingingSounds { get; set; }

        /// <summary>
        /// Null leaves the reload content unset.
        /// </summary>
        public ReloadContent? ReloadContent { get; set; }
    }
}
