/*
 * Adds behaviour on top of LocationEntryBase for one location: making it the default location,
 * rebuilding its public access prefix entries from a delimited string, keeping TimeZoneIndex in
 * step with SystemTimeZoneID, and sending a reseller update. The default-location and reseller
 * calls go through m_LocationEnum, which LocationPrimaryCollection sets when the entry is added or
 * assigned. An entry created on its own must therefore be placed in an owned collection before
 * those calls. The prefix method reuses existing prefix entries by changing their Prefix before it
 * creates or removes any.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using TorveRia.WSLocation;
using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.Locations
{
	public class LocationEntry : LocationEntryBase
	{
		#region Constructor

		public LocationEntry()
		{
		}

		internal LocationEntry(LocationEnum Enum, TLocationEnum.TLocationEntry TEntry)
			: base(Enum, TEntry)
		{
			
		}
		#endregion

		/// <summary>
		/// Passes the underlying service record, not this wrapper, to the owning enum.
		/// </summary>
		public void SetAsDefaultLocation()
		{
            m_LocationEnum.SetAsDefaultLocation(m_TLocationEntry);
		}

        /// <summary>
        /// Example with tokenizer ";" and existing prefixes A "0", B "9", C "9": the input "0;8;7"
        /// makes "0" the default, keeps A, renames B to "8", adds a new entry for "7", and removes
        /// the duplicate C. Input with no tokens, such as "" or ";;", throws before anything
        /// changes. Prefix matching is case-sensitive.
        /// </summary>
        public void SetPublicAccessPrefixListBySperaratedString(string publicAccessPrefixString, string tokenizer)
        {
            if (string.IsNullOrEmpty(publicAccessPrefixString))
                throw new SArgumentException("Missing Public Access Prefix");
            string[] splitObj = publicAccessPrefixString.Split(new string[]{tokenizer}, StringSplitOptions.RemoveEmptyEntries);
            if (splitObj.Length == 0)
                throw new SArgumentException("Missing Public Access Prefix");
            this.DefaultPublicAccessPrefix = splitObj[0].Trim();

            Dictionary<string, PublicAccessPrefixEntry> orginalSet = new Dictionary<string, PublicAccessPrefixEntry>();
            List<PublicAccessPrefixEntry> duplicatePrefixEntries = new List<PublicAccessPrefixEntry>();
            foreach (PublicAccessPrefixEntry entry in this.PublicAccessPrefixEntryCollection)
            {
                // Duplicate prefixes already in the collection are set aside for removal.
                if (orginalSet.ContainsKey(entry.Prefix))
                    duplicatePrefixEntries.Add(entry);
                else
                    orginalSet.Add(entry.Prefix, entry);
            }

            List<string> newPrefixValues = new List<string>();
            HashSet<string> seenPrefixValues = new HashSet<string>();
            foreach (string str in splitObj)
            {
                string trimedStr = str.Trim();
                // A prefix already present is taken out of the reuse pool and left unchanged. A
                // token repeated in the input is handled only on its first occurrence.
                if (!seenPrefixValues.Add(trimedStr))
                    continue;
                if (orginalSet.ContainsKey(trimedStr))
                {
                    orginalSet.Remove(trimedStr);
                    continue;
                }
                newPrefixValues.Add(trimedStr);
            }
            foreach (string newValue in newPrefixValues)
            {
                if (orginalSet.Count > 0)
                {
                    // The renamed entry is whichever pooled entry the dictionary enumerates first.
                    string key = orginalSet.Keys.First();
                    var entry = orginalSet[key];
                    orginalSet.Remove(key);
                    entry.Prefix = newValue;
                }
                else
                {
                    var entry = new PublicAccessPrefixEntry();
                    entry.Prefix = newValue;
                    this.PublicAccessPrefixEntryCollection.Add(entry);
                }
            }
            // Entries still in the pool matched no token and are removed, as are duplicates.
            foreach (var entry in orginalSet.Values.Concat(duplicatePrefixEntries))
            {
                this.PublicAccessPrefixEntryCollection.Remove(entry);
            }
        }

        /// <summary>
        /// Setting the ID resets TimeZoneIndex to 0. A caller that needs both values must set the
        /// ID first and the index after it.
        /// </summary>
        public override string SystemTimeZoneID 
		{
			get
			{
				return base.SystemTimeZoneID;
			}
			set
			{
                base.SystemTimeZoneID = value;
                base.TimeZoneIndex = 0;
			}
		}

        /// <summary>
        /// Copies only the fields the reseller update carries. The two undeliverable-call IDs are
        /// copied only when they are not null, so otherwise the request keeps its own values. Every
        /// prefix entry is sent with its IDs as one full list. Without an owner enum the method
        /// throws SBaseException. Exceptions from the update pass through unchanged, and the lock
        /// is released in the finally block.
        /// </summary>
        public void UpdateResellerLocalEntry()  
        {
            object lockedMutex = MonitorEnter("UpdateResellerLocalEntry");
            ResellerLocationEntry resellerEntry = new ResellerLocationEntry();
            resellerEntry.LocationID = this.LocationID;
            resellerEntry.DefaultPublicAccessPrefix = this.DefaultPublicAccessPrefix;
            if(!this.IsInternalNumberIDForUndeliverableCallsNull)
                resellerEntry.InternalNumberIDForUndeliverableCalls = this.InternalNumberIDForUndeliverableCalls;
            if(!this.IsExternalNumberIDForUndeliverableCallsNull)
                resellerEntry.ExternalNumberIDForUndeliverableCalls = this.ExternalNumberIDForUndeliverableCalls;

            resellerEntry.SystemTimeZoneID = this.SystemTimeZoneID;

            //we should update directly the publicaccessprefix table
            List<PublicAccessPrefix> prefixes = new List<PublicAccessPrefix>();
            foreach (PublicAccessPrefixEntry entry in this.PublicAccessPrefixEntryCollection)
            {
                prefixes.Add(new PublicAccessPrefix() 
                { 
                    LocationID = entry.LocationID, Prefix = entry.Prefix, PublicAccessPrefixID = entry.PublicAccessPrefixID
                });
            }
            resellerEntry.PublicAccessPrefixes = prefixes.ToArray();

            try
            {
                if (m_LocationEnum == null)
                    throw new SBaseException("EntryObject is not part of an EnumObject.");
                else
                {
                    try
                    {
                        m_LocationEnum.UpdateResellerLocationEntry(resellerEntry);
                        return;
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            finally
            {
                MonitorExit(lockedMutex);
            }
        }
	}
}
