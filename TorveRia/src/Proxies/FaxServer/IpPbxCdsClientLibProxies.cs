/*
 * Keeps fax-server and PBX directory data in memory for callers. A tenant activation event turns
 * an activate flag into created or deleted flags. A list type wraps feature profile assignments.
 * AddressMap indexes internal numbers, user mobiles, user and group names, and public-number
 * mappings in three places: a per-kind dictionary keyed by id, a case-insensitive lookup from
 * address text to entry, and a sorted string set used for prefix matching. Every Add, Update and
 * Delete method must keep these three in step, and public numbers also carry a set of port ids.
 * AllowedInternals groups allowed numbers per user.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

namespace TorveRia.Proxies.FaxServer {
  /// <summary>
  /// Event data for a tenant being switched on or off. The parameterless constructor uses tenant 0
  /// and leaves the tenant inactive.
  /// </summary>
  public class FaxServerTenantActivationCallbackEventArgs : FaxServerCallbackEventArgs {
    private bool m_TenantIsActive;
    public bool TenantIsActive {
      get {
        return m_TenantIsActive;
      }
      private set {
        m_TenantIsActive = value;
      }
    }

    public FaxServerTenantActivationCallbackEventArgs() : base(0, WSCDS.SubscriptionType.Tenant) {
      m_EntryID = 0;
      TenantIsActive = false; // Set default value
    }

    /// <summary>
    /// The activate flag sets both base flags at once. True gives created and not deleted, false
    /// gives deleted and not created, so exactly one is set.
    /// </summary>
    internal FaxServerTenantActivationCallbackEventArgs(int tenantId, bool activate) : base(tenantId, WSCDS.SubscriptionType.Tenant) {
      m_EntryID = 0;
      TenantIsActive = activate;

      m_Created = activate;
      m_Deleted = !activate;
    }

    /// <summary>
    /// Reports only the subscription type and leaves out the tenant id and the activation state.
    /// </summary>
    public override string ToString() {
      return string.Format("Type: {0}, ...", m_SubscriptionType);
    }
  }
}

namespace TorveRia.Proxies.FeatureProfiles {
  public class FeatureProfileAssignmentList : List<IpPbx.Cloud.Configuration.Model.FeatureProfileAssignment> {
    public FeatureProfileAssignmentList() {
      // Left empty intentionally
    }

    /// <summary>
    /// Copies the given assignments into the new list; List.AddRange throws ArgumentNullException
    /// when the source is null.
    /// </summary>
    internal FeatureProfileAssignmentList(IEnumerable<IpPbx.Cloud.Configuration.Model.FeatureProfileAssignment> list) {
      AddRange(list);
    }
  }
}

namespace TorveRia.Proxies.IppbxServer {
  /// <summary>
  /// Caches PBX addresses so they can be looked up by exact text or matched from a typed prefix. An
  /// entry object can sit in both a per-kind dictionary and addressEntryMap at once, so a change
  /// made through one is seen by the other.
  /// </summary>
  internal class AddressMap {
    /// <summary>
    /// Sorted, case-insensitive set of every address text; GetAddressMatch and GetAddressCollection
    /// read only from this set.
    /// </summary>
    private ConcurrentSortedStringSet addresses = new ConcurrentSortedStringSet(StringComparer.InvariantCultureIgnoreCase);
    /// <summary>
    /// Maps address text to its entry, ignoring case. The name methods still store lowercased keys,
    /// and those keys match any casing.
    /// </summary>
    private ConcurrentDictionary<string, AddressMapEntry> addressEntryMap = new ConcurrentDictionary<string, AddressMapEntry>(StringComparer.InvariantCultureIgnoreCase);

    private ConcurrentDictionary<int, AddressMapEntry> internals = new ConcurrentDictionary<int, AddressMapEntry>();
    private ConcurrentDictionary<int, AddressMapEntry> userMobiles = new ConcurrentDictionary<int, AddressMapEntry>();
    private ConcurrentDictionary<int, AddressMapEntry> userNames = new ConcurrentDictionary<int, AddressMapEntry>();
    private ConcurrentDictionary<int, AddressMapEntry> groupNames = new ConcurrentDictionary<int, AddressMapEntry>();
    /// <summary>
    /// Public-number mappings keyed by PublicNumberID rather than by number text.
    /// </summary>
    private ConcurrentDictionary<int, AddressMapEntry> mappings = new ConcurrentDictionary<int, AddressMapEntry>();

    /// <summary>
    /// Port sets keyed by public number text. This dictionary uses the default comparer, so unlike
    /// addressEntryMap its keys are case-sensitive.
    /// </summary>
    private ConcurrentDictionary<string, AddressPortMapping> portMappings = new ConcurrentDictionary<string, AddressPortMapping>();

    /// <summary>
    /// Empties every index together so that no lookup can return an entry the others no longer
    /// hold.
    /// </summary>
    internal void Clear() {
      addresses.Clear();
      addressEntryMap.Clear();

      internals.Clear();
      userMobiles.Clear();
      userNames.Clear();
      groupNames.Clear();
      mappings.Clear();
      portMappings.Clear();
    }

    private void AddNumber(string number) {
      addresses.Add(number);
    }

    private void RemoveNumber(string number) {
      addresses.Remove(number);
    }

    // Internal Number
    internal void AddInternal(InternalNumberEntry entry) {
      // A missing user id marks the number as belonging to a group. For example, IsUserIDNull true
      // with GroupID 7 gives UserID 0, GroupID 7 and Type GroupInternal.
      var addressMapEntry = new AddressMapEntry {
        UserID = (entry.IsUserIDNull == true) ? 0 : entry.UserID,
        GroupID = (entry.IsGroupIDNull == true) ? 0 : entry.GroupID,
        InternalNumberID = entry.InternalNumberID,
        InternalNumber = entry.Number,
        Address = entry.Number,
        IsFax = entry.IsFaxNumber,
        Type = (entry.IsUserIDNull == true) ? AddressType.GroupInternal : AddressType.UserInternal
      };

      // The indexer replaces any entry already stored under this id instead of throwing.
      internals[entry.InternalNumberID] = addressMapEntry;
      addressEntryMap[entry.Number] = addressMapEntry;
      AddNumber(entry.Number);
    }

    internal void UpdateInternal(InternalNumberEntry entry) {
      AddressMapEntry addressMapEntry;

      // An unknown id is handled as an add, so callers can send updates without first checking
      // whether the entry exists.
      if (internals.TryGetValue(entry.InternalNumberID, out addressMapEntry) == false) { // Add entry
        AddInternal(entry);
        return;
      }

      // The number is read before ApplyPropertyValues runs, so it still holds the value stored
      // before this update.
      var oldNumber = addressMapEntry.InternalNumber;
      CallbackEventArgs.ApplyPropertyValues(addressMapEntry, entry);

      if (!oldNumber.Equals(entry.Number)) { // Number changed
        addressMapEntry.InternalNumber = entry.Number;
        addressMapEntry.Address = entry.Number;

        AddressMapEntry tempEntry;
        addressEntryMap.TryRemove(oldNumber, out tempEntry);
        RemoveNumber(oldNumber);

        AddNumber(entry.Number);
        addressEntryMap[entry.Number] = addressMapEntry;

        // Public mappings store a copy of the internal number text. Each mapping that pointed at
        // the old number is fetched without cloning, so the assignment changes the live entry held
        // in the map.
        foreach (var publicNumber in GetPublicNumbersForInternalNumber(oldNumber)) {
          AddressMapEntry mapping = GetAddressMap(publicNumber, false);
          if (mapping != null) {
            mapping.InternalNumber = entry.Number;
          }
        }
      }
    }

    internal void DeleteInternal(int internalNumberId) {
      AddressMapEntry addressMapEntry;

      // The entry is removed from the id index first, and only a successful removal leads to the
      // set, lookup and mapping cleanup.
      if (internals.TryRemove(internalNumberId, out addressMapEntry) == true) {
        RemoveNumber(addressMapEntry.InternalNumber);
        addressEntryMap.TryRemove(addressMapEntry.InternalNumber, out addressMapEntry);

        // ToList takes a fixed snapshot of the matching mappings before DeleteMapping starts
        // removing them from the same dictionary.
        foreach (var mapping in mappings.Values.Where(x => x.InternalNumberID == internalNumberId).ToList()) {
          DeleteMapping(mapping.PublicNumberID);
        }
      }
    }

    /// <summary>
    /// Returns the live entry and not a clone, so changes made by the caller affect the map. It
    /// returns null for an unknown id.
    /// </summary>
    internal AddressMapEntry GetInternal(int internalNumberId) {
      AddressMapEntry addressMapEntry;
      if (internals.TryGetValue(internalNumberId, out addressMapEntry) == true) {
        return addressMapEntry;
      }
      else {
        return null;
      }
    }

    // User Mobile
    internal void AddMobile(int UserId, string number) {
      // Mobile entries have no internal number, so InternalNumberID is 0 and InternalNumber stays
      // null.
      var addressMapEntry = new AddressMapEntry {
        UserID = UserId,
        GroupID = 0,
        InternalNumberID = 0,
        Address = number,
        IsFax = false,
        Type = AddressType.UserMobile
      };

      userMobiles[UserId] = addressMapEntry;
      addressEntryMap[addressMapEntry.Address] = addressMapEntry;
      AddNumber(number);
    }

    internal void UpdateMobile(int UserId, string number) {
      AddressMapEntry addressMapEntry;

      // A user without a stored mobile gets one added instead.
      if (userMobiles.TryGetValue(UserId, out addressMapEntry) == false) { // Add entry
        AddMobile(UserId, number);
        return;
      }

      // Address is overwritten before the comparison, and the old value is kept in oldNumber for
      // removing the stale keys.
      var oldNumber = addressMapEntry.Address;
      addressMapEntry.Address = number;

      if (!oldNumber.Equals(number)) { // Number changed
        RemoveNumber(oldNumber);
        AddNumber(number);

        // TryRemove writes the entry that was stored under the old number into addressMapEntry.
        // The next line stores that same entry again under its new Address.
        addressEntryMap.TryRemove(oldNumber, out addressMapEntry);
        addressEntryMap[addressMapEntry.Address] = addressMapEntry;
      }
    }

    internal void DeleteMobile(int userId) {
      AddressMapEntry addressMapEntry;

      // The set and the lookup are cleaned only when the user actually had a mobile; an unknown
      // user id does nothing.
      if (userMobiles.TryRemove(userId, out addressMapEntry) == true) {
        RemoveNumber(addressMapEntry.Address);
        addressEntryMap.TryRemove(addressMapEntry.Address, out addressMapEntry);
      }
    }

    // User Name
    internal void DeleteUser(int userId) {
      // DeleteUserName removes the name from both lookups and drops the per-user record, so the
      // TryRemove below finds nothing and the extra RemoveNumber is not reached.
      DeleteUserName(userId);

      AddressMapEntry addressMapEntry;
      if (userNames.TryRemove(userId, out addressMapEntry) == true) {
        RemoveNumber(addressMapEntry.Address);
      }

      // Every internal number owned by the user is removed from the id index and from the sorted
      // set.
      var internalNumbers = internals.Values.Where(x => x.UserID == userId).Select(x => x.InternalNumberID).ToList();
      foreach (var internalNumberId in internalNumbers) {
        if (internals.TryRemove(internalNumberId, out addressMapEntry) == true) {
          RemoveNumber(addressMapEntry.InternalNumber);
        }
      }

      // The PublicNumberID > 0 filter limits removal to mappings with a real public number id.
      // Only the id index and the sorted set are updated here.
      var publicNumberIds = mappings.Values.Where(x => x.UserID == userId && x.PublicNumberID > 0).Select(x => x.PublicNumberID).ToList();
      foreach (var publicNumberId in publicNumberIds) {
        if (mappings.TryRemove(publicNumberId, out addressMapEntry) == true) {
          RemoveNumber(addressMapEntry.PublicNumber);
        }
      }
    }

    internal void AddUserName(int UserId, string name) {
      var addressMapEntry = new AddressMapEntry {
        UserID = UserId,
        GroupID = 0,
        InternalNumberID = 0,
        Address = name,
        IsFax = false,
        Type = AddressType.UserName
      };

      // The lookup key is lowercased while the sorted set keeps the original casing of the name.
      userNames[UserId] = addressMapEntry;
      addressEntryMap[name.ToLowerInvariant()] = addressMapEntry;
      AddNumber(name);
    }

    internal void UpdateUserName(int UserId, string name) {
      AddressMapEntry addressMapEntry;

      if (userNames.TryGetValue(UserId, out addressMapEntry) == false) { // Add entry
        AddUserName(UserId, name);
        return;
      }

      var oldName = addressMapEntry.Address;
      addressMapEntry.Address = name;

      // The comparison is ordinal, so a change only in casing still rebuilds the set entry and the
      // lookup key.
      if (!oldName.Equals(name)) { // Name changed
        RemoveNumber(oldName);
        AddNumber(name);

        addressEntryMap.TryRemove(oldName.ToLowerInvariant(), out addressMapEntry);
        addressEntryMap[addressMapEntry.Address.ToLowerInvariant()] = addressMapEntry;
      }
    }

    internal void DeleteUserName(int userId) {
      AddressMapEntry addressMapEntry;

      // The lowercased key matches the form that AddUserName and UpdateUserName store.
      if (userNames.TryRemove(userId, out addressMapEntry) == true) {
        RemoveNumber(addressMapEntry.Address);
        addressEntryMap.TryRemove(addressMapEntry.Address.ToLowerInvariant(), out addressMapEntry);
      }
    }

    // Group Name
    internal void DeleteGroup(int groupId) {
      // DeleteGroupName already drops the group's name record, so the TryRemove below finds
      // nothing for it.
      DeleteGroupName(groupId);

      AddressMapEntry addressMapEntry;
      if (groupNames.TryRemove(groupId, out addressMapEntry) == true) RemoveNumber(addressMapEntry.Address);

      // Both the group's internal numbers and its public mappings are removed here, in the same
      // way DeleteUser does for a user.
      var internalNumbers = internals.Values.Where(x => x.GroupID == groupId).Select(x => x.InternalNumberID).ToList();
      foreach (var internalNumberId in internalNumbers) {
        if (internals.TryRemove(internalNumberId, out addressMapEntry) == true) {
          RemoveNumber(addressMapEntry.InternalNumber);
        }
      }

      var publicNumberIds = mappings.Values.Where(x => x.GroupID == groupId && x.PublicNumberID > 0).Select(x => x.PublicNumberID).ToList();
      foreach (var publicNumberId in publicNumberIds) {
        if (mappings.TryRemove(publicNumberId, out addressMapEntry) == true) {
          RemoveNumber(addressMapEntry.PublicNumber);
        }
      }
    }

    internal void AddGroupName(int groupId, string name) {
      var addressMapEntry = new AddressMapEntry {
        UserID = 0,
        GroupID = groupId,
        InternalNumberID = 0,
        Address = name,
        IsFax = false,
        Type = AddressType.GroupName
      };

      // Stored the same way as a user name: keyed by id, with a lowercased lookup key and the
      // original text kept in the sorted set.
      groupNames[groupId] = addressMapEntry;
      addressEntryMap[addressMapEntry.Address.ToLowerInvariant()] = addressMapEntry;
      AddNumber(name);
    }

    internal void UpdateGroupName(int groupId, string name) {
      AddressMapEntry addressMapEntry;

      if (groupNames.TryGetValue(groupId, out addressMapEntry) == false) { // Add entry
        AddGroupName(groupId, name);
        return;
      }

      var oldName = addressMapEntry.Address;
      addressMapEntry.Address = name;

      if (!oldName.Equals(name)) { // Name changed
        RemoveNumber(oldName);
        AddNumber(name);

        addressEntryMap.TryRemove(oldName.ToLowerInvariant(), out addressMapEntry);
        addressEntryMap[addressMapEntry.Address.ToLowerInvariant()] = addressMapEntry;
      }
    }

    internal void DeleteGroupName(int groupId) {
      AddressMapEntry addressMapEntry;

      if (groupNames.TryRemove(groupId, out addressMapEntry) == true) {
        RemoveNumber(addressMapEntry.Address);
        addressEntryMap.TryRemove(addressMapEntry.Address.ToLowerInvariant(), out addressMapEntry);
      }
    }

    // NumberMapping
    internal void AddMapping(WSIppbxServerFacade.NumberMapping mapping) {
      AddressMapEntry addressMapEntry;

      // A mapping that is not known yet gets a new entry, indexed under its public number in all
      // three places.
      if (mappings.TryGetValue(mapping.PublicNumberID, out addressMapEntry) == false) {
        addressMapEntry = new AddressMapEntry {
          UserID = (mapping.UserID.HasValue == true) ? mapping.UserID.Value : 0,
          GroupID = (mapping.GroupID.HasValue == true) ? mapping.GroupID.Value : 0,
          InternalNumberID = mapping.InternalNumberID,
          Address = mapping.PublicNumber,
          InternalNumber = mapping.Number,
          IsFax = mapping.IsFaxNumber,
          Type = (mapping.GroupID.HasValue == true) ? AddressType.GroupPublic : AddressType.UserPublic,
          PublicNumberID = mapping.PublicNumberID, PublicNumber = mapping.PublicNumber
        };
        mappings[mapping.PublicNumberID] = addressMapEntry;
        addressEntryMap[addressMapEntry.Address] = addressMapEntry;
        AddNumber(mapping.PublicNumber);
      }
      else {
        // For a known mapping, every field except PublicNumber is overwritten. The old
        // PublicNumber is still needed below to find the keys to drop.
        addressMapEntry.UserID = (mapping.UserID.HasValue == true) ? mapping.UserID.Value : 0;
        addressMapEntry.GroupID = (mapping.GroupID.HasValue == true) ? mapping.GroupID.Value : 0;
        addressMapEntry.InternalNumberID = mapping.InternalNumberID;
        addressMapEntry.Address = mapping.PublicNumber;
        addressMapEntry.InternalNumber = mapping.Number;
        addressMapEntry.IsFax = mapping.IsFaxNumber;
        addressMapEntry.Type = (mapping.GroupID.HasValue == true) ? AddressType.GroupPublic : AddressType.UserPublic;

        // Address already holds the new number at this point. Only the old PublicNumber can locate
        // the stale lookup key and set entry.
        if (string.CompareOrdinal(addressMapEntry.PublicNumber, mapping.PublicNumber) != 0) {
          AddressMapEntry tempEntry;
          addressEntryMap.TryRemove(addressMapEntry.PublicNumber, out tempEntry);
          RemoveNumber(addressMapEntry.PublicNumber);

          addressMapEntry.PublicNumber = mapping.PublicNumber;
          addressEntryMap[addressMapEntry.Address] = addressMapEntry;
          AddNumber(mapping.PublicNumber);
        }
      }

      AddressPortMapping portMapping;
      // Ports build up per public number. Two calls for the same number with port 3 and then port
      // 5 leave the set {3, 5}.
      if (portMappings.TryGetValue(addressMapEntry.PublicNumber, out portMapping) == false) {
        portMapping = new AddressPortMapping(addressMapEntry.PublicNumber, mapping.PortID);
        portMappings.TryAdd(addressMapEntry.PublicNumber, portMapping);
      }
      else {
        portMapping.AddPort(mapping.PortID);
      }
    }

    internal void UpdateMapping(WSIppbxServerFacade.NumberMapping mapping) {
      AddressMapEntry addressMapEntry;

      // An unknown PublicNumberID is handled fully as an add, including the port registration.
      if (mappings.TryGetValue(mapping.PublicNumberID, out addressMapEntry) == false) {
        AddMapping(mapping);
      }
      else {
        // When the entry exists, the property values are copied over. If the public number changed,
        // the address keys, the sorted set and the port mappings are moved to the new number.
        if (string.CompareOrdinal(addressMapEntry.PublicNumber, mapping.PublicNumber) != 0) {
          AddressPortMapping portMapping;
          // The existing port set moves to the new number with its ports unchanged, and the port
          // from this update is not added.
          if (portMappings.TryRemove(addressMapEntry.PublicNumber, out portMapping) == true) {
            portMapping.PublicNumber = mapping.PublicNumber;
            portMappings[mapping.PublicNumber] = portMapping;
          }

          AddressMapEntry tempEntry;
          addressEntryMap.TryRemove(addressMapEntry.PublicNumber, out tempEntry);
          RemoveNumber(addressMapEntry.PublicNumber);

          addressMapEntry.PublicNumber = mapping.PublicNumber;
          addressMapEntry.Address = mapping.PublicNumber;
          addressEntryMap[mapping.PublicNumber] = addressMapEntry;
          AddNumber(mapping.PublicNumber);
        }
        // Property values are copied after the re-keying, so the comparison above still sees the
        // old PublicNumber.
        CallbackEventArgs.ApplyPropertyValues(addressMapEntry, mapping);
      }
    }

    internal void DeleteMapping(int publicNumberId) {
      AddressMapEntry addressMapEntry;

      // Deleting a mapping drops the whole port set for its public number, not only a single port.
      if (mappings.TryRemove(publicNumberId, out addressMapEntry) == true) {
        RemoveNumber(addressMapEntry.Address);
        AddressMapEntry tempMapEntry;
        addressEntryMap.TryRemove(addressMapEntry.Address, out tempMapEntry);

        AddressPortMapping portMapping;
        portMappings.TryRemove(addressMapEntry.PublicNumber, out portMapping);
      }
    }

    /// <summary>
    /// Runs the second pair of set queries only when the first count is zero. A single match is
    /// returned as text. Otherwise the result is an empty string, and possibleMatch holds the count
    /// from the last query that ran. For example, a first count of 3 returns "" with possibleMatch
    /// 3.
    /// </summary>
    internal string GetAddressMatch(string addressPart, out int possibleMatch) {
      possibleMatch = addresses.CountStringsInListStartingWith(addressPart);

      if (possibleMatch == 1) {
        return addresses.FirstStringsInListStartingWith(addressPart);
      }
      else if (possibleMatch == 0) {
        possibleMatch = addresses.CountStringsInListValueIsStartingWith(addressPart);
        if (possibleMatch == 1) {
          return addresses.FirstStringsInListValueIsStartingWith(addressPart);
        }
      }

      return "";
    }

    internal ICollection<string> GetAddressCollection() {
      return addresses.GetAddressCollection();
    }

    /// <summary>
    /// By default a clone is returned, so callers cannot change the cached entry. Passing false
    /// returns the live entry, and a missing address returns null in both cases.
    /// </summary>
    internal AddressMapEntry GetAddressMap(string address, bool clone = true) {
      AddressMapEntry mapEntry;
      addressEntryMap.TryGetValue(address, out mapEntry);

      if (mapEntry != null) {
        if (clone == true) mapEntry = mapEntry.Clone();
      }

      return mapEntry;
    }

    /// <summary>
    /// Returns the first non-fax internal number of the user, or null when there is none. When
    /// several match, the dictionary's enumeration order decides which one comes back.
    /// </summary>
    internal AddressMapEntry GetFirstUserInternal(int userId) {
      return internals.Values.Where(x => x.UserID == userId && x.IsFax == false).FirstOrDefault();
    }

    internal AddressMapEntry GetFirstGroupInternal(int groupId) {
      return internals.Values.Where(x => x.GroupID == groupId && x.IsFax == false).FirstOrDefault();
    }

    /// <summary>
    /// Uses ordinal, case-sensitive equality on the internal number text stored in each mapping.
    /// </summary>
    internal List<string> GetPublicNumbersForInternalNumber(string internalNumber) {
      return mappings.Values.Where(x => x.InternalNumber.Equals(internalNumber)).Select(x => x.PublicNumber).ToList();
    }

    /// <summary>
    /// Collects the ports of every known number and skips unknown ones. Distinct removes
    /// duplicates, so {1, 2} and {2, 3} give 1, 2 and 3 once each.
    /// </summary>
    internal SReadOnlyIntList GetPortMappings(ICollection<string> publicNumbers) {
      var retList = new List<int>();

      AddressPortMapping portMapping;
      foreach (var publicNumber in publicNumbers) {
        if (portMappings.TryGetValue(publicNumber, out portMapping) == true) {
          retList.AddRange(portMapping.GetPortList());
        }
      }

      return new SReadOnlyIntList(retList.Distinct().ToList());
    }

    /// <summary>
    /// Copies every index except mappings and portMappings, which stay empty. The new dictionaries
    /// hold the same entry objects, so changing an entry's fields through either map is seen by
    /// both. The lookup and the set are rebuilt with the same key forms the Add methods use.
    /// </summary>
    internal AddressMap CloneButMappings() {
      var retMap = new AddressMap();

      retMap.internals = new ConcurrentDictionary<int, AddressMapEntry>(internals);
      foreach (var item in retMap.internals.Values) {
        retMap.addressEntryMap[item.Address] = item;
        retMap.addresses.Add(item.Address);
      }

      retMap.groupNames = new ConcurrentDictionary<int, AddressMapEntry>(groupNames);
      foreach (var item in retMap.groupNames.Values) {
        retMap.addressEntryMap[item.Address.ToLowerInvariant()] = item;
        retMap.addresses.Add(item.Address);
      }

      retMap.userMobiles = new ConcurrentDictionary<int, AddressMapEntry>(userMobiles);
      foreach (var item in retMap.userMobiles.Values) {
        retMap.addressEntryMap[item.Address] = item;
        retMap.addresses.Add(item.Address);
      }

      retMap.userNames = new ConcurrentDictionary<int, AddressMapEntry>(userNames);
      foreach (var item in retMap.userNames.Values) {
        retMap.addressEntryMap[item.Address.ToLowerInvariant()] = item;
        retMap.addresses.Add(item.Address);
      }

      return retMap;
    }
  }

  /// <summary>
  /// Describes one address. Public mappings also fill PublicNumberID and PublicNumber, and
  /// InternalNumber repeats the target number.
  /// </summary>
  public class AddressMapEntry {
    public string Address { get; set; }
    public string InternalNumber { get; set; }
    public int UserID { get; set; }
    public int GroupID { get; set; }
    public bool IsFax { get; set; }
    public AddressType Type { get; set; }

    internal int PublicNumberID { get; set; }

    public int InternalNumberID { get; set; }
    public string PublicNumber { get; set; }

    /// <summary>
    /// MemberwiseClone copies all fields. Since they are strings, numbers, flags and an enum,
    /// setting a property on the clone leaves the original unchanged.
    /// </summary>
    public AddressMapEntry Clone() {
      var thisClone = (AddressMapEntry)MemberwiseClone();
      return thisClone;
    }
  }

  internal class AddressPortMapping {
    /// <summary>
    /// The HashSet removes duplicates, so adding the same port id twice stores it once.
    /// </summary>
    private HashSet<int> portList;

    internal string PublicNumber { get; set; }

    internal AddressPortMapping(string publicNumber, int portID) {
      PublicNumber = publicNumber;

      portList = new HashSet<int>();
      portList.Add(portID);
    }

    internal void AddPort(int portId) {
      portList.Add(portId);
    }

    internal void DeletePort(int portId) {
      portList.Remove(portId);
    }

    /// <summary>
    /// Returns a new list built from the set, so later port changes do not alter a list that was
    /// already handed out.
    /// </summary>
    internal SReadOnlyIntList GetPortList() {
      return new SReadOnlyIntList(portList.ToList());
    }
  }

  /// <summary>
  /// Maps a user id to the internal numbers that user is allowed to use.
  /// </summary>
  internal class AllowedInternals : ConcurrentDictionary<int, SStringList> {

    public void Put(WSIppbxServerFacade.AllowedInternalNumber allowedInternalNumber) {
      SStringList allowedInternalsUser;

      if (TryGetValue(allowedInternalNumber.UserID, out allowedInternalsUser) == false) {
        allowedInternalsUser = new SStringList();

        // When TryAdd fails because another thread has stored a list for this user first, that
        // stored list is fetched and used. This way every number for the user ends up in one list.
        if (TryAdd(allowedInternalNumber.UserID, allowedInternalsUser) == false) { // Maybe another thread has already added this user
          TryGetValue(allowedInternalNumber.UserID, out allowedInternalsUser);
        }
      }

      allowedInternalsUser.Add(allowedInternalNumber.Number);
    }
  }
}
