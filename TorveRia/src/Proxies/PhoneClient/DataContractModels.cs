/*
 * Supplies the client-side data models and conversions for a phone client proxy. It has a Json.NET
 * resolver that suppresses chosen properties, a group entry that turns a digit-only PIN into a
 * salted PBKDF2 hash, extension methods that copy group and name-key entries between server,
 * client and facade types, and list wrappers that can dump their contents to the trace.
 * UserClientData ties these together: Load pulls one user's line keys, tabs, hot keys, name keys,
 * URL keys, key-value pairs, ringing sounds and optionally phone settings from the facade into its
 * properties, tracing each list as it arrives. Load must run before the properties hold server
 * data, and DataLoaded reports that it succeeded.
 */
using TorveRia.WSPhoneClientFacade;
using TorroTia.Enums;
using TorroTia.Tracing;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using Iot= IpPbx.Configuration.Model.Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using TorroTia.Security;

namespace TorveRia.Proxies.PhoneClient
{
    /// <summary>
    /// Json.NET contract resolver that keeps every property in the contract but stops the named
    /// ones from being written; deserialization is unaffected because only ShouldSerialize is
    /// changed.
    /// </summary>
    public class IgnorePropertiesResolver : DefaultContractResolver
    {
        private readonly HashSet<string> ignoreProps;

        #region Constructor(s) ...
        /// <summary>
        /// Duplicate names collapse in the set, and a null sequence makes the HashSet constructor
        /// throw. Matching uses the default case-sensitive string comparison, so names must match
        /// exactly.
        /// </summary>
        public IgnorePropertiesResolver(IEnumerable<string> propNamesToIgnore)
        {
            this.ignoreProps = new HashSet<string>(propNamesToIgnore);
        }
        #endregion

        /// <inheritdoc />
        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            var prop = base.CreateProperty(member, memberSerialization);
            // PropertyName is the JSON name after any renaming attribute, so a renamed property is
            // ignored only when its JSON name is in the set, not its CLR name.
            if (this.ignoreProps.Contains(prop.PropertyName)) prop.ShouldSerialize = _ => false;
            return prop;
        }
    }

    /// <summary>
    /// Client-side group entry that adds a write-only PIN; the plain PIN is never stored, only
    /// RemoteInquiryPinHash and the Salt that produced it.
    /// </summary>
    public class GroupEntry : Iot::GroupEntry
    {
        /// <remarks>
        /// A string is used as data type because IPP3 allows a PIN to start with a leading 0.
        /// </remarks>
        public string RemoteInquiryPin
        {
            // Every assignment draws a new 32-character Salt, so setting the same PIN twice yields
            // two different hashes; Salt must be persisted together with RemoteInquiryPinHash.
            set
            {
                // The anchored pattern needs one or more digits and nothing else: "0123" passes,
                // while "", "12a" and "1 2" throw; a null value makes IsMatch throw
                // ArgumentNullException before the validation check.
                var regex = new Regex(@"^\d+$");
                if (!regex.IsMatch(value)) throw new ValidationException("Only digits allowed in PIN.");
                // Salt is assigned inside the argument, peppered once here and again inside
                // HashPassword, so the PIN's PBKDF2 salt is PepperSalt(PepperSalt(Salt)); code
                // that checks a PIN has to repeat both rounds with the stored Salt.
                RemoteInquiryPinHash = HashPassword(PepperSalt(salt: Salt = SRandomPassword.GenerateWithoutSpecialCharacters(32)), value);
            }
        }
        /// <summary>
        /// Fixed value whose bytes serve as the PBKDF2 salt when peppering; changing it changes
        /// every derived salt and makes stored PIN hashes unverifiable.
        /// </summary>
        private static string              IV             { get { return "PEPPER_PLACEHOLDER"; } }
        /// <summary>
        /// Iteration counts for the two PBKDF2 stages; changing either one also invalidates
        /// existing hashes.
        /// </summary>
        private static int                 SaltIterations { get { return 12; }  }
        private static int                 PwdIterations  { get { return 11; }  }

        /// <summary>
        /// Derives 32 bytes from the salt string with PBKDF2 (this Rfc2898DeriveBytes constructor
        /// uses HMAC-SHA1), salted by the IV bytes, and returns them Base64-encoded as a
        /// 44-character string.
        /// </summary>
        private static string            PepperSalt(string salt)
        {
            var d  = new Rfc2898DeriveBytes(salt, Encoding.Default.GetBytes(IV), SaltIterations);
            return Convert.ToBase64String(d.GetBytes(32));
        }
        /// <summary>
        /// Peppers the given salt once more, then derives 64 bytes from the password with PBKDF2
        /// keyed by that peppered salt; the Base64 result is 88 characters long.
        /// </summary>
        private static string HashPassword(string salt, string password)
        {

            salt = PepperSalt(salt);
            // The peppered salt is Base64 text, so Encoding.Default yields the same bytes under
            // any ASCII-compatible default encoding.
            var d  = new Rfc2898DeriveBytes(password, Encoding.Default.GetBytes(salt), PwdIterations);
            return Convert.ToBase64String(d.GetBytes(64));
        }

    }

    /// <summary>
    /// Field-by-field copies between the server GroupEntry and the client GroupEntry; only the
    /// stored hash and Salt travel, never a PIN, and a property added to either type has to be
    /// added to both methods to survive a round trip.
    /// </summary>
    static class GroupExtensions
    {
        internal static GroupEntry  ToClientModel(this Iot::GroupEntry group) => new()
        {
            AllowMemCalls                  = group.AllowMemCalls,                          
            CallingTimeout                 = group.CallingTimeout,                         
            CallingType                    = group.CallingType,                            
            Comment                        = group.Comment,                                
            EMailAddr                      = group.EMailAddr,                              
            GroupId                        = group.GroupId,                                
            InternalName                   = group.InternalName,                           
            IsEveryoneGroup                = group.IsEveryoneGroup,                        
            LastCalledPosition             = group.LastCalledPosition,                     
            Name                           = group.Name,                                   
            RemoteInquiryEnabled           = group.RemoteInquiryEnabled,                   
            RemoteInquiryPinHash           = group.RemoteInquiryPinHash,                   
            AnnouncementFile               = group.AnnouncementFile,                       
            MaxVoiceRecLen                 = group.MaxVoiceRecLen,                         
            PlayAnnouncement               = group.PlayAnnouncement,                       
            RecordVoiceMessage             = group.RecordVoiceMessage,                     
            RecordingCodec                 = group.RecordingCodec,                         
            Salt                           = group.Salt
        };

        /// <summary>
        /// Mirror of ToClientModel with the same property list; copying RemoteInquiryPinHash and
        /// Salt directly keeps the existing hash instead of producing a new one.
        /// </summary>
        internal static Iot::GroupEntry ToServerModel(this GroupEntry group) => new()
        {
            AllowMemCalls                  = group.AllowMemCalls,                          
            CallingTimeout                 = group.CallingTimeout,                         
            CallingType                    = group.CallingType,                            
            Comment                        = group.Comment,                                
            EMailAddr                      = group.EMailAddr,                              
            GroupId                        = group.GroupId,                                
            InternalName                   = group.InternalName,                           
            IsEveryoneGroup                = group.IsEveryoneGroup,                        
            LastCalledPosition             = group.LastCalledPosition,                     
            Name                           = group.Name,                                   
            RemoteInquiryEnabled           = group.RemoteInquiryEnabled,                   
            RemoteInquiryPinHash           = group.RemoteInquiryPinHash,                   
            AnnouncementFile               = group.AnnouncementFile,                       
            MaxVoiceRecLen                 = group.MaxVoiceRecLen,                         
            PlayAnnouncement               = group.PlayAnnouncement,                       
            RecordVoiceMessage             = group.RecordVoiceMessage,                     
            RecordingCodec                 = group.RecordingCodec,                         
            Salt                           = group.Salt
        };
    }

    /// <summary>
    /// List of group number view entries; the internal constructor copies a given collection into
    /// the new list.
    /// </summary>
    public class GroupNumberMappingView : List<GroupNumberViewEntry>
    {
        public GroupNumberMappingView() {}

        internal GroupNumberMappingView(ICollection<GroupNumberViewEntry> col) : base(col) {}
    }

    static class SNameKeyListExtensions
    {
        /// <summary>
        /// Maps a NameKeyListEntryInfo to the facade's NameKeyListEntry; a null entry maps to null
        /// instead of throwing.
        /// </summary>
        internal static NameKeyListEntry ToFacade(this NameKeyListEntryInfo entry)
        {
            if (entry == null) return null;

            // Nullable values are flattened: a missing IpPbxEntityType becomes
            // QualilifiedEntityType.None and the other nullable enums fall back to their default
            // value; the Id/ID spelling differs between the two types.
            return new NameKeyListEntry()
            {
                Command                 =           entry.Command,
                DeleteForDial           =           entry.DeleteForDial,
                DialImmediately         =           entry.DialImmediately,
                DialNumber              =           entry.DialNumber,
                DirectCall              =           entry.DirectCall,
                HotkeyAlt               =           entry.HotkeyAlt,
                HotkeyCtrl              =           entry.HotkeyCtrl,
                HotkeyShift             =           entry.HotkeyShift,
                IpPbxEntityID           =           entry.IpPbxEntityId,
                IpPbxEntityType         =           entry.IpPbxEntityType ?? QualilifiedEntityType.None,
                IpPbxSelectedNumberID   =           entry.IpPbxSelectedNumberId,
                IpPbxSelectedNumberType =           entry.IpPbxSelectedNumberType ?? default,
                IpPbxSiteID             =           entry.IpPbxSiteId,
                KeyCode                 =           entry.KeyCode,
                Label                   =           entry.Label,
                NameKeyListEntryID      =           entry.NameKeyListEntryId,
                NameKeyListID           =           entry.NameKeyListId,
                NameKeyNumber           =           entry.NameKeyNumber,
                PluginContactID         =           entry.PluginContactId,
                PluginID                =           entry.PluginId,
                PluginSelectedNumberID  =           entry.PluginSelectedNumberId,
                ScanCode                =           entry.ScanCode,
                SelectedLabelSource     =           entry.SelectedLabelSource ?? default,
                SelectedNumberSource    =           entry.SelectedNumberSource ?? default,
                UserBitmap              =           entry.UserBitmap
            };
        }
    }

    /// <summary>
    /// Hot key list that also carries the server-side list length and a change flag; Count is only
    /// how many entries are held and can differ from DefinedLength.
    /// </summary>
    public class SHotKeyInfoList : List<HotKeyInfo>
    {
        public SHotKeyInfoList() : base(){}

        internal SHotKeyInfoList(ICollection<HotKeyInfo> hotKeyInfos) : base(hotKeyInfos){}

        /// <value>
        /// Property <c>DefinedLength</c> represents
        /// the length of the hothey list stored on the device/server.
        /// </value>
        public int    DefinedLength { get; set; }
        /// <value>
        /// Property <c>IsDirty</c> returns whether
        /// this collection is different from the hotkeys on the server.
        /// </value>
        public bool   IsDirty { get; set; }

        /// <summary>
        /// Writes nothing unless the switch is exactly Verbose; then it logs both lengths and a
        /// JSON dump sorted by HotKeyNumber, and the sort affects only the output because OrderBy
        /// returns a new sequence.
        /// </summary>
        internal void TraceHotKeyListContent(STraceInfo trace, string method)
        {
            if (trace.TraceSwitch.Level != TraceLevel.Verbose) return;

            trace.TraceVerbose(method, string.Format("HotKeyInfo content: Max Size: {0}, Current Size: {1}", DefinedLength, Count));
            STrace.WriteBlock(trace, TraceLevel.Verbose, JsonConvert.SerializeObject(this.OrderBy(x => x.HotKeyNumber), Formatting.Indented));
        }
    }

    /// <summary>
    /// Tab list whose DefinedLength is nullable, so null means no length was set; Load builds it
    /// through the copying constructor and leaves it null.
    /// </summary>
    public class STabInfoList : List<TabInfo>
    {
        public STabInfoList() : base(){}

        internal STabInfoList(ICollection<TabInfo> tabInfos) : base(tabInfos){}

        /// <value>
        /// Property <c>DefinedLength</c> represents
        /// the length of the tab list stored on the device/server.
        /// </value>
        public int? DefinedLength { get; set; }

        /// <summary>
        /// Same verbose-only dump as the hot key list, sorted by TabNumber and without a
        /// maximum-size figure.
        /// </summary>
        public void TraceTabInfoListContent(STraceInfo trace, string method)
        {
            if (trace.TraceSwitch.Level != TraceLevel.Verbose) return;

            trace.TraceVerbose(method, string.Format("TabInfo content: Size: {0}", Count));
            STrace.WriteBlock(trace, TraceLevel.Verbose, JsonConvert.SerializeObject(this.OrderBy(x => x.TabNumber), Formatting.Indented));
        }
    }

    public class SLineKeyList : List<LineKey>
    {
        public SLineKeyList() : base() { }

        internal SLineKeyList(ICollection<LineKey> lineKeys) : base(lineKeys) { }

        /// <summary>
        /// Verbose-only dump sorted by Index; Load calls it right after fetching the line keys.
        /// </summary>
        public void TraceLineKeyListContent(STraceInfo trace, string method)
        {
            if (trace.TraceSwitch.Level != TraceLevel.Verbose) return;

            trace.TraceVerbose(method, string.Format("LineKeyList content: Size: {0}", Count));
            STrace.WriteBlock(trace, TraceLevel.Verbose, JsonConvert.SerializeObject(this.OrderBy(x => x.Index), Formatting.Indented));
        }
    }
    // WebExtension ---------------------------------------------------------------------------------

    public class SWebExtensionList : List<WebExtensionUserAssignment>
    {
        /// <summary>
        /// Plain list wrapper with no extra state; the internal constructor copies a given
        /// collection.
        /// </summary>
        public SWebExtensionList() : base() { }

        internal SWebExtensionList(ICollection<WebExtensionUserAssignment> col) : base(col) { }
    }

    /// <summary>
    /// Per-user cache of phone client configuration filled by Load; every collection starts as an
    /// empty instance, so readers never see null before loading.
    /// </summary>
    class UserClientData
    {
        internal       int                                                      UserId                 { get; set; }
        /// <summary>
        /// Length reported by the facade together with the URL keys, kept apart from the number of
        /// entries held in UrlKeyList.
        /// </summary>
        internal       int                                                      UrlKeyListLength       { get; set; }
        internal       bool                                                     DataLoaded             { get; set; }
        internal       SLineKeyList                                             LineKeyList            { get; set; } = new();
        internal       SCallbackOnBusyRequestList                               CallbackOnBusyRequestList  { get; set; } = new();
        internal       STabInfoList                                             TabInfoList            { get; set; } = new();
        internal       ConcurrentDictionary<string, KeyValuePairInfo>           KeyValuePairs          { get; set; } = new();
        /// <summary>
        /// Load neither clears nor fills this dictionary.
        /// </summary>
        internal       ConcurrentDictionary<string, KeyValuePairInfo>           ChangedKeyValuePairs   { get; set; } = new();
        internal       SNameKeyList                                             NameKeyList            { get; set; } = new ();
        internal       SHotKeyInfoList                                          HotKeyInfoList         { get; set; } = new();
        internal       RingingSoundList                                         RingingSoundList       { get; set; } = new();
        internal       ConcurrentDictionary<string, PhoneSettingDto>            PhoneSettings          { get; set; } = new();
        internal       ConcurrentDictionary<int, UrlKeyInfo>                    UrlKeyList             { get; set; } = new();
        /// <summary>
        /// A plain field rather than a property; Load neither clears nor fills it.
        /// </summary>
        internal       ConcurrentDictionary<int, bool>                          UrlKeyListChanged      = new();

        /// <summary>
        /// One trace source shared by all instances.
        /// </summary>
        static readonly      STraceInfo ClassTrace = new STraceInfo(TraceModules.TorveRia, typeof(UserClientData));

        public void Load(LibManager libManager, int userId, bool multiUserMode = false)
        {
            try
            {
                // Start time for the duration logged when loading finishes.
                var at = DateTime.Now;

                ClassTrace.Trace(nameof(Load), $"Starting for userId {userId} with multiUserMode {multiUserMode}...");

                var proxy = libManager.GetPhoneClientFacade();

                // In multi-user mode the user is looked up first, so an unknown ID throws before
                // UserId or any list is changed.
                if (multiUserMode)
                {
                    var ippbxFacade = libManager.GetIppbxServerFacade();
                    var user        = ippbxFacade.GetUserByUserID(userId);
                    
                    if (user == null) throw new InvalidOperationException($"User with ID {userId} does not exist.");
                }

                UserId = userId;

                CallbackOnBusyRequestList = proxy.GetCallbackOnBusyRequests(UserId);

                // The line key and callback lists are taken as the facade returns them, while the
                // tab, hot key and ringing sound lists are copied into new wrapper instances.
                LineKeyList = proxy.GetLineKeyConfiguration(UserId);
                LineKeyList.TraceLineKeyListContent(ClassTrace, nameof(Load));

                TabInfoList = new(proxy.GetTabConfiguration(UserId));
                TabInfoList.TraceTabInfoListContent(ClassTrace, nameof(Load));

                // The out value is the length stored on the server and goes into DefinedLength;
                // for example dl 20 with 5 entries returned gives DefinedLength 20 and Count 5.
                HotKeyInfoList = new(proxy.GetHotKeys(UserId, UserProfileDataAdapterHotKeyListName.@default, out int dl));
                HotKeyInfoList.DefinedLength = dl;
                HotKeyInfoList.TraceHotKeyListContent(ClassTrace, nameof(Load));

                // The maximum name key count is fetched first because GetNameKeyList takes it as
                // its size argument.
                var count = proxy.GetMaxNameKeyCount(UserId);
                NameKeyList = proxy.GetNameKeyList(UserId, count);
                NameKeyList.TraceNameKeyListContent(ClassTrace, nameof(Load));

                // UrlKeyList: Build the ConcurrentDictionary for URL key sets
                var col = proxy.GetUrlKeys(UserId, out var len);
                UrlKeyListLength = len;

                // UrlKeyList is cleared and refilled in place, keeping the same dictionary
                // instance, whereas KeyValuePairs and PhoneSettings get new instances; for a
                // duplicate UrlKeyNumber the later entry wins.
                UrlKeyList.Clear();
                foreach (var entry in col) UrlKeyList[entry.UrlKeyNumber] = entry;

                //----Build KeyValuePairs------------------------------------------------------
                KeyValuePairs = new();
                // Only the Main list is loaded; entries sharing a Key overwrite each other, the
                // last one winning, and each pair is logged at verbose level.
                var c = proxy.GetClientKeyValuePairs(UserId, UserProfileDataAdapterKeyValuePairListName.Main);

                foreach (var entry in c)
                {
                    KeyValuePairs[entry.Key] = entry;
                    ClassTrace.TraceVerbose(nameof(Load), $"Key: {entry.Key},   ValueString: {entry.ValueString} ValueInt: {entry.ValueInt}");
                }

                RingingSoundList = new(proxy.GetRingingSounds(UserId));

                // Phone settings are reloaded only in multi-user mode; otherwise PhoneSettings
                // keeps whatever it held before.
                if (multiUserMode)
                {
                    var ps = proxy.GetPhoneSettings(UserId);

                    PhoneSettings = new();
                    foreach (var entry in ps)
                    {
                        PhoneSettings[entry.PhoneType] = entry;
                        ClassTrace.TraceVerbose(nameof(Load), $"Phone Settings: " + entry.PhoneType);
                        STrace.WriteBlock(ClassTrace, TraceLevel.Verbose, JsonConvert.SerializeObject(entry, Formatting.Indented));
                    }

                }


                ClassTrace.Trace(nameof(Load), $"Done within {DateTime.Now.Subtract(at).TotalSeconds} sec");
                // DataLoaded is set only after every step succeeds and is never cleared here, so a
                // failed reload keeps its earlier value while lists fetched before the failure
                // already hold new data.
                DataLoaded = true;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError(nameof(Load), "Failed: {0}", ex.Message);
                ClassTrace.TraceException(ex);
                // Rethrows with the original stack after logging the message and the full
                // exception.
                throw;
            }
        }

        /// <summary>
        /// Dumps both key-value dictionaries sorted by Key; it runs whenever the switch level is at
        /// least traceLevel, so with the switch at Info a call with Info or Warning writes and a
        /// call with Verbose does not.
        /// </summary>
        internal void TraceKeyValueList(STraceInfo trace, TraceLevel traceLevel, string method)
        {
            if (trace.TraceSwitch.Level < traceLevel) return;

            trace.Trace(method, $"KeyValues content:  Count: {KeyValuePairs.Count}");
            // The header lines go through Trace while both JSON blocks are always passed
            // TraceLevel.Verbose, whatever traceLevel was given.
            STrace.WriteBlock(trace, TraceLevel.Verbose, JsonConvert.SerializeObject(KeyValuePairs.Values.OrderBy(x => x.Key), Formatting.Indented));

            trace.Trace(method, $"KeyValues changed content:  Count: {ChangedKeyValuePairs.Count}");
            STrace.WriteBlock(trace, TraceLevel.Verbose, JsonConvert.SerializeObject(ChangedKeyValuePairs.Values.OrderBy(x => x.Key), Formatting.Indented));
        }
    }
}
