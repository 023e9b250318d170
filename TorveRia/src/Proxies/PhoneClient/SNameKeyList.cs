/*
 * Keeps a user's speed-dial (name key) slots as a dictionary from key number to entry, backed by a
 * NameKeyList transport that carries the list's user, name and timestamps. Building fills every
 * slot below the key count, padding gaps with blank entries, and subscribes to each entry's
 * PropertyChanged so that edited key numbers are recorded. UpdateList sends only the recorded
 * entries to the facade, then reloads from the server and rebuilds, which clears the record.
 * OnKeyListUpdated applies pushed entries in place and can resize the list. Both rebuild paths
 * detach handlers first and reattach them at the end, so their own changes are not recorded as
 * edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IpPbx.Configuration.Model.Info;
using Newtonsoft.Json;
using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.WSPhoneClientFacade;
using TorroTia.Enums;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.PhoneClient {
    public class SNameKeyList : Dictionary<Int32, NameKeyListEntry> {
        #region private member

        /// <summary>
        /// The transport list the dictionary was built from. UpdateList reads its UserID, and
        /// OnKeyListUpdated writes its MaxNameKeyCount.
        /// </summary>
        private NameKeyList keyList;

        //  For the notification, the SAPI does not return the list with modified name key numbers, therefore 
        //  we have to create our own track with "PropertyChanged" event.
        // This is unordered list
        private List<int> modifiedNameKeyNumbers = new List<int>();
        /// <summary>
        /// Kept as a field for the -= calls. A delegate built from the same method and target
        /// compares equal, so it also removes handlers added with the method group.
        /// </summary>
        private PropertyChangedEventHandler propChangedEventHandler;

        #endregion

        #region Public Methods

        public SNameKeyList() : base() {
            keyList = new NameKeyList();
            this.propChangedEventHandler = new PropertyChangedEventHandler(this.entry_PropertyChanged);
        }

        /// <summary>
        /// The fallback of 60 only sizes the dictionary's initial capacity. initKeyList still
        /// receives KeyCount unchanged, so a KeyCount of 0 fills no slots.
        /// </summary>
        internal SNameKeyList(Int32 UserID, NameKeyList KeyList, int KeyCount) : base(KeyCount != 0 ? KeyCount : 60) {
            this.propChangedEventHandler = new PropertyChangedEventHandler(this.entry_PropertyChanged);
            initKeyList(UserID, KeyList, KeyCount);
        }

        /// <summary>
        /// This is for checking if ALL entries are blank if the NameKeyList is set to have AUTO UPDATE FROM EXCHANGE
        /// </summary>
        /// <returns></returns>
        public Boolean AllEntriesEmpty() {
            // An empty dictionary counts as all empty, and numbers or labels made only of
            // whitespace count as blank.
            foreach (NameKeyListEntry entry in this.Values) {
                if (entry.DialNumber != null && entry.DialNumber.Trim().Length > 0) return false;
                else if (entry.Label != null && entry.Label.Trim().Length > 0) return false;
            }
            return true;
        }

        /// <summary>
        /// Use this for the initialization
        /// </summary>
        private void initKeyList(Int32 UserID, NameKeyList KeyList, int KeyCount) {
            foreach (NameKeyListEntry entry in this.Values) {
                // Detaches from the outgoing entries before clearing; they may still be held
                // elsewhere, and later edits to them must not mark slots here.
                entry.PropertyChanged -= this.propChangedEventHandler;
            }

            // we can't dispose of the key entries because they are likely in use.
            this.Clear();
            this.modifiedNameKeyNumbers.Clear();

            // A null list yields an empty transport for UserID, so only blank padding entries
            // result.
            if (KeyList != null)
                keyList = KeyList;
            else {
                keyList = new NameKeyList();
                keyList.UserID = UserID;
                keyList.NameKeyListEntries = new NameKeyListEntry[0];
            }

            foreach (NameKeyListEntry nameKeyEntry in keyList.NameKeyListEntries) {
                // Command comes from the slot, so key 5 gets 37006. Entries at or above KeyCount
                // are dropped, and a duplicate key number makes Add throw ArgumentException.
                nameKeyEntry.Command = 37001 + nameKeyEntry.NameKeyNumber;
                if (nameKeyEntry.NameKeyNumber < KeyCount) {
                    Add(nameKeyEntry.NameKeyNumber, nameKeyEntry);
                }
            }

            // fill in the gaps with empty entries
            for (Int32 i = 0; i < KeyCount; i++) {
                // For example, KeyCount 3 with server entries for 0 and 2 adds a blank entry for
                // 1. Blanks exist only in the dictionary, not in keyList.NameKeyListEntries.
                if (!ContainsKey(i)) {
                    NameKeyListEntry entry = new NameKeyListEntry();
                    entry.NameKeyNumber = i;
                    entry.DeleteForDial = true;
                    entry.DialImmediately = true;
                    entry.DirectCall = false;
                    entry.HotkeyAlt = false;
                    entry.HotkeyCtrl = false;
                    entry.HotkeyShift = false;
                    entry.KeyCode = 0;
                    entry.Command = 37001 + i;
                    entry.ScanCode = 0;
                    entry.IpPbxEntityID = 0;
                    entry.IpPbxSiteID = 0;
                    entry.IpPbxEntityType = QualilifiedEntityType.NONE;
                    entry.IpPbxSelectedNumberID = 0;
                    entry.IpPbxSelectedNumberType = QualilifiedEntityNumberType.NONE;
                    entry.PluginContactID = string.Empty;
                    entry.PluginID = string.Empty;
                    entry.PluginSelectedNumberID = string.Empty;
                    entry.SelectedLabelSource = NamekeyContactDataSource.None;
                    entry.SelectedNumberSource = NamekeyContactDataSource.None;
                    Add(i, entry);
                }
            }

            // at this point, we have fully populated name key list
            // attach changed event handlers.
            foreach (NameKeyListEntry entry in this.Values) {
                // Attached only after the defaults are set, so the padding does not count as
                // modified.
                entry.PropertyChanged += this.entry_PropertyChanged;
            }
        }

        /// <summary>
        /// Applies entries pushed from elsewhere; each incoming entry replaces or adds its slot
        /// through the indexer. The modified record is cleared, so edits tracked before this call
        /// are not sent by a later UpdateList.
        /// </summary>
        internal void OnKeyListUpdated(List<NameKeyListEntryInfo> nameKeyListEntries, Int32? maxKeyCount) {
            foreach (NameKeyListEntry entry in Values) {
                entry.PropertyChanged -= this.propChangedEventHandler;
            }

            this.modifiedNameKeyNumbers.Clear();

            foreach (NameKeyListEntryInfo nameKeyEntry in nameKeyListEntries) {
                this[nameKeyEntry.NameKeyNumber] = nameKeyEntry.ToFacade();
            }

            // Without maxKeyCount the size is left alone, with no padding and no trimming.
            if (maxKeyCount != null) {
                this.keyList.MaxNameKeyCount = maxKeyCount.Value;

                // Pads up to the new maximum with the same blank entries that initKeyList uses.
                for (Int32 i = 0; i < this.keyList.MaxNameKeyCount; i++) {
                    if (!ContainsKey(i)) {
                        NameKeyListEntry entry = new NameKeyListEntry();
                        entry.NameKeyNumber = i;
                        entry.DeleteForDial = true;
                        entry.DialImmediately = true;
                        entry.DirectCall = false;
                        entry.HotkeyAlt = false;
                        entry.HotkeyCtrl = false;
                        entry.HotkeyShift = false;
                        entry.KeyCode = 0;
                        entry.Command = 37001 + i;
                        entry.ScanCode = 0;
                        entry.IpPbxEntityID = 0;
                        entry.IpPbxSiteID = 0;
                        entry.IpPbxEntityType = QualilifiedEntityType.NONE;
                        entry.IpPbxSelectedNumberID = 0;
                        entry.IpPbxSelectedNumberType = QualilifiedEntityNumberType.NONE;
                        entry.PluginContactID = string.Empty;
                        entry.PluginID = string.Empty;
                        entry.PluginSelectedNumberID = string.Empty;
                        entry.SelectedLabelSource = NamekeyContactDataSource.None;
                        entry.SelectedNumberSource = NamekeyContactDataSource.None;
                        Add(i, entry);
                    }
                }

                // Snapshots with ToList because removing from a Dictionary while enumerating
                // Values throws. For example, shrinking the maximum from 12 to 10 removes keys 10
                // and 11.
                foreach (NameKeyListEntry entry in Values.ToList()) {
                    if (entry.NameKeyNumber >= maxKeyCount.Value) {
                        Remove(entry.NameKeyNumber);
                    }
                }

            }

            foreach (NameKeyListEntry entry in Values) {
                entry.PropertyChanged += this.entry_PropertyChanged;
            }


        }


        private void entry_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Records each changed slot once; the list stays unordered, and senders of other types
            // are ignored.
            if (sender is NameKeyListEntry) {
                int nameKeyNumber = (sender as NameKeyListEntry).NameKeyNumber;
                if (!modifiedNameKeyNumbers.Contains(nameKeyNumber)) {
                    this.modifiedNameKeyNumbers.Add(nameKeyNumber);
                }
            }
        }

        public void UpdateList(PhoneClientFacade facade, Boolean saveChanges) {
            // Passes no originating subscription and drops the returned flag.
            UpdateList(null, facade, saveChanges);
        }

        /// <summary>
        /// Update the remote list to match this one.
        /// </summary>
        public Boolean UpdateList(Guid? originatingSubscription, PhoneClientFacade facade, Boolean saveChanges) {
            Boolean updated = false;

            // When saveChanges is false, nothing is sent, but the list is still reloaded below,
            // which discards local edits and returns false.
            if (saveChanges) {
                List<NameKeyListEntry> modifiedEntries = new List<NameKeyListEntry>(modifiedNameKeyNumbers.Count);

                foreach (Int32 nameKeyNumber in modifiedNameKeyNumbers) {
                    // Key numbers above 249 are skipped and never sent.
                    if (nameKeyNumber > 249) {
                        continue;
                    }

                    modifiedEntries.Add(this[nameKeyNumber]);

                    try {
                        // The first entry that fails validation is traced and rethrown with its
                        // slot prefixed, as in "Speed Dial 4: ...". This aborts before anything is
                        // sent and leaves the modified record intact.
                        this[nameKeyNumber].ValidateMaxLength();
                    } catch (SArgumentException sEx) {
                        string msg = string.Format("Speed Dial {0}: {1}", nameKeyNumber, sEx.Message);
                        PhoneClientFacade.ClassTrace.TraceError("UpdateList", msg);
                        throw new SArgumentException(msg);
                    }

                }

                // Update the remote list with the modified entries.
                updated = facade.UpdateNameKeys(keyList.UserID, originatingSubscription, modifiedEntries);
            }

            // Get a new copy of the key list from the server to be sure it is in sync.
            NameKeyList KeyList = facade.LoadNameKeyList(keyList.UserID);
            // Rebuilds with the current Count as the key count, so the size is kept and server
            // entries beyond it are dropped; this also clears the modified record.
            initKeyList(keyList.UserID, KeyList, this.Count);
            return updated;
        }

        #endregion

        #region Public Properties

        public SDateTime Imported {
            get {
                // Imported is nullable on the transport and maps to a null SDateTime.
                if (this.keyList.Imported == null) {
                    return null;
                } else {
                    return new SDateTime(this.keyList.Imported.Value);
                }
            }
        }

        public SDateTime Created {
            get {
                return new SDateTime(this.keyList.Created);
            }
        }

        public SDateTime Updated {
            get {
                return new SDateTime(this.keyList.Updated);
            }
        }

        public string Name {
            get {
                // Name and DisplayName turn null into "", so callers need no null check.
                if (keyList.Name == null) return "";
                return keyList.Name;
            }
        }

        public string DisplayName {
            get {
                if (this.keyList.DisplayName == null) {
                    return "";
                } else {
                    return this.keyList.DisplayName;
                }
            }
        }

        public Int32 UserID {
            get {
                return this.keyList.UserID;
            }
        }

        #endregion

        #region Internal Methods

        internal void TraceNameKeyListContent(STraceInfo trace, string method) {
            // Does nothing below Verbose level; at Verbose it writes the sizes and then the
            // entries, ordered by key number, as indented JSON.
            if (trace.TraceSwitch.Level == System.Diagnostics.TraceLevel.Verbose) {
                trace.TraceVerbose(method, "NameKey content: Max Size: {0}, Current Size: {1}", keyList.MaxNameKeyCount, this.Count);
                List<NameKeyListEntry> list = this.Values.OrderBy(x => x.NameKeyNumber).ToList();
                STrace.WriteBlock(trace, System.Diagnostics.TraceLevel.Verbose, JsonConvert.SerializeObject(list, Formatting.Indented));
            }
        }
        #endregion
    }
}
