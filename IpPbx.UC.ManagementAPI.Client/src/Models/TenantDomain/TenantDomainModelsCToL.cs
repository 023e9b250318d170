/*
 * Plain mutable data classes for tenant-level settings and entities: call detail records, calling
 * rights, conference rooms, DECT systems, groups, files, identity providers, phonebooks and more.
 * The Newtonsoft.Json converter attributes show they are shaped for JSON. EndPoint.Clone is the
 * only method; every other member is an auto-property with a public setter. Several shapes come in
 * pairs, a read form and a write, create or update form, differing in which fields they carry.
 * Some classes nest others declared in the same file, such as DirectContact and ResellerContact.
 * There is no shared state and no required call order.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain {

    /// <summary>
    /// Retention and size values are plain ints with no range check here, so an omitted JSON value
    /// leaves 0. HiddenDigitsNumber is a byte and can only hold 0 to 255.
    /// </summary>
    public class CallDetailRecordsConfiguration {
        public string Mode { get; set; }
        public string TextFilePath { get; set; }
        public int MaxRetentionDays { get; set; }
        public int DbRetentionDays { get; set; }
        public string OdbcConnectionString { get; set; }
        public int MaxCdrFileSize { get; set; }
        public byte HiddenDigitsNumber { get; set; }
        public int FileRetentionDays { get; set; }
    }
    /// <summary>
    /// Read shape of a profile; CallingRightsProfileWrite below carries the same fields except Id
    /// and Culture.
    /// </summary>
    public class CallingRightsProfile {
        public int Id { get; set; }
        public string Culture { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsDefaultProfile { get; set; }
        public string Url { get; set; }
    }
    /// <summary>
    /// Read shape of one entry; CallingRightsProfileEntryWrite has the same fields minus Id.
    /// </summary>
    public class CallingRightsProfileEntry {
        public int Id { get; set; }

        public string CalledParty { get; set; }
        public bool Deny { get; set; }
        public string Url { get; set; }
    }
    /// <summary>
    /// Same as CallingRightsProfileEntry without Id.
    /// </summary>
    public class CallingRightsProfileEntryWrite {
        public string CalledParty { get; set; }
        public bool Deny { get; set; }

        public string Url { get; set; }
    }
    /// <summary>
    /// Same as CallingRightsProfile without Id and Culture.
    /// </summary>
    public class CallingRightsProfileWrite {
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsDefaultProfile { get; set; }
        public string Url { get; set; }
    }
    /// <summary>
    /// Date is nullable, so a null or missing JSON value stays null rather than becoming
    /// DateTime.MinValue. Kind is a raw int, not an enum.
    /// </summary>
    public class ChangeLogInfo {
        public int Id { get; set; }
        public int TenantId { get; set; }
        public string User { get; set; }
        /// <summary>
        /// Nullable so an absent timestamp is distinguishable from a real one.
        /// </summary>
        public DateTime? Date { get; set; }
        public bool BillingRelevant { get; set; }
        public int Kind { get; set; }
        public string ItemName { get; set; }
        public string OriginalValue { get; set; }
        public string OwnerName { get; set; }
        public string AttributeName { get; set; }
        public string HostName { get; set; }
        public string ModifiedValue { get; set; }
        public string Tenant { get; set; }
    }
    public class ClientCertificateInfo {
        public int UserId { get; set; }
        public string Password { get; set; }
    }
    /// <summary>
    /// ConferenceRoomInfo below adds InternalNumberId; the other four properties match by name and
    /// type.
    /// </summary>
    public class ConferenceRoom {
        public string InternalNumber { get; set; }
        public string PublicNumber { get; set; }
        public string Pin { get; set; }
        /// <summary>
        /// Set separately from Pin; nothing in this class derives one from the other.
        /// </summary>
        public bool HasPin { get; set; }
    }
    /// <summary>
    /// ConferenceRoom plus the numeric InternalNumberId.
    /// </summary>
    public class ConferenceRoomInfo {
        public int InternalNumberId { get; set; }
        public string InternalNumber { get; set; }
        public string PublicNumber { get; set; }

        public string Pin { get; set; }
        public bool HasPin { get; set; }
    }
    public class ConferenceRoomsServiceState {
        public bool IsServiceActive { get; set; }
    }
    /// <summary>
    /// LastSyncDate is nullable and stays null when the JSON omits it.
    /// </summary>
    public class ConnectedSite {
        public int ConnectedIpPbxId { get; set; }
        public DateTime? LastSyncDate { get; set; }
        public string ConnectedServer { get; set; }
    }
    public class ConnectMsTeamsModel {
        public string MsApplicationId { get; set; }
        public string MsClientSecret { get; set; }
        public string PublicIpAddress { get; set; }
    }
    /// <summary>
    /// The two relative paths are kept apart from BaseUrl; no member here joins them.
    /// </summary>
    public class ControlCenterConfiguration {
        public string BaseUrl { get; set; }
        public bool MailServerConfigured { get; set; }

        public string PasswordResetPerformRelativePath { get; set; }
        public string PasswordResetCreateRelativePath { get; set; }
    }
    /// <summary>
    /// Creation takes one InternalNumber and one PublicNumber string. EditGroupModel and
    /// GroupFullInfo use string arrays for numbers instead.
    /// </summary>
    public class CreateGroupModel {
        public string InternalNumber { get; set; }
        public bool ShowInPhonebook { get; set; }
        public string PublicNumber { get; set; }
        
        /// <summary>
        /// Accessor order set/get has no effect on behavior or serialization.
        /// </summary>
        public string Name { set; get; }
        public string Description { get; set; }
        public string CallingType { get; set; }
        public bool IsEveryoneGroup { get; set; }
        public int RingingTime { get; set; }
        /// <summary>
        /// Null and an empty array are distinct values here; nothing converts one to the other.
        /// </summary>
        public int[] MemberIds { get; set; }
        public string Url { get; set; }
    }
    /// <summary>
    /// Read shape carrying two version/URL pairs (Cds and Fis) plus a default pair.
    /// DcfFirmwareInfoUpdate collapses them to a single FirmwareVersion and FirmwareUrl.
    /// </summary>
    public class DcfFirmwareInfo {
        /// <summary>
        /// Nullable, so an entry without an id keeps null instead of 0.
        /// </summary>
        public int? Id { get; set; }
        public string VendorId { get; set; }
        
        public string VendorName { get; set; }
        public string DeviceTypeId { get; set; }
        public string DeviceType { get; set; }
        public string CdsFirmwareVersion { get; set; }
        public string CdsFirmwareUrl { get; set; }
        public bool UpdateEnabled { get; set; }
        public string FisFirmwareVersion { get; set; }
        public string FisFirmwareUrl { get; set; }
        public bool AutoSyncEnabled { get; set; }
        public bool AutoSyncSupported { get; set; }
        public DateTime? LastSync { get; set; }
        public string DefaultFwVersion { get; set; }
        public string DefaultFwUrl { get; set; }
        
        public string DectSystemType { get; set; }

        /// <summary>
        /// A single string, not a list; any splitting into separate schemes happens elsewhere.
        /// </summary>
        public string AllowedFirmwareUrlSchemes { get; set; }
    }
    /// <summary>
    /// Update shape: one FirmwareVersion/FirmwareUrl pair in place of the Cds/Fis pairs of
    /// DcfFirmwareInfo, and no Id.
    /// </summary>
    public class DcfFirmwareInfoUpdate {
        public string VendorId { get; set; }
        public string VendorName { get; set; }
        public string DeviceTypeId { get; set; }
        public string FirmwareVersion { get; set; }
        public string FirmwareUrl { get; set; }
        public bool UpdateEnabled { get; set; }
        public bool AutoSyncEnabled { get; set; }
        public DateTime? LastSync { get; set; }
        public string DefaultFwVersion { get; set; }
        /// <summary>
        /// Three-state: null leaves the choice unspecified, distinct from an explicit false.
        /// </summary>
        public bool? IsDefault { get; set; }
        public string DectSystemType { get; set; }
    }
    /// <summary>
    /// Many members are nullable, so a partially filled base station can be sent or received
    /// without zeros standing in for unknown values.
    /// </summary>
    public class DectBaseStationModel {
        public bool MasterBase { get; set; }
        /// <summary>
        /// No converter attribute here, so unless serializer settings add one, Json.NET writes this
        /// enum as its number. LineOutNumberReplacement, by contrast, forces names.
        /// </summary>
        public DeviceType DcfDeviceType { get; set; }
        public string Name { get; set; }
        public string MacAddress { get; set; }
        public string FirmwareVersion { get; set; }
        public bool FirmwareUpdateEnabled { get; set; }
        public string Ipei { get; set; }
        public int? DectSystemId { get; set; }
        public string DectSystemName { get; set; }
        public string DeviceName { get; set; }
        public int? DeviceId { get; set; }
        public string PhoneID { get; set; }
        /// <summary>
        /// Nullable, unlike ProvisioningProtocol below, which always serializes a value (the enum's
        /// zero member when unset).
        /// </summary>
        public ProvisioningEventType? ProvisioningEvent { get; set; }
        public ProvisioningProtocol ProvisioningProtocol { get; set; }
        public string Sari { get; set; }

        /// <summary>
        /// Nullable flags and counts keep "not reported" apart from false or 0.
        /// </summary>
        public bool? IsSariRequired { get; set; }
        public int? MaxBaseStations { get; set; }
        public int? CurrentBaseStations { get; set; }

        public string DectSystemType { get; set; }

        /// <summary>
        /// The same information can arrive as one string or as a list. No code here keeps the two
        /// in step.
        /// </summary>
        public string CanBeMixedWith { get; set; }
        public List<string> CanBeMixedWithList { get; set; }

        public string DectSystemMasterMacAddress { get; set; }
    }
    
    /// <summary>
    /// Paging envelope: NextPage and PrevPage are strings, and Results holds one page of base
    /// stations.
    /// </summary>
    public class DectBaseStationModelList {
        public int TotalCount { get; set; }
        public int TotalPageCount { get; set; }
        public string NextPage { get; set; }
        public string PrevPage { get; set; }
        public DectBaseStationModel[] Results { get; set; }
    }
    /// <summary>
    /// SARI is spelled in capitals here but as Sari in DectBaseStationModel. Without a naming
    /// resolver the JSON names differ in case, although Json.NET matches names case-insensitively
    /// when reading.
    /// </summary>
    public class DectSystemModel {
        public int DectSystemId { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        public string SARI { get; set; }
        public string MasterBaseMacAddress { get; set; }
        public string Pin { get; set; }
        public bool? IsSariRequired { get; set; }
        public int? MaxBaseStations { get; set; }
        public int? MaxHandsets { get; set; }
        public string CanBeMixedWith { get; set; }
    }
    /// <summary>
    /// Minimal creation input: only Name and SARI, no id or type.
    /// </summary>
    public class DectSystemCreateModel {
        public string Name { get; set; }
        public string SARI { get; set; }
    }
    /// <summary>
    /// All flags are bools and default to false when omitted from JSON.
    /// </summary>
    public class DefaultCodecFilterSettings {
        public bool AllowTheCodecsFilter { get; set; }
        public bool CodecG722 { get; set; }
        public bool CodecG711A { get; set; }
        public bool CodecG711Mu { get; set; }
        public bool CodecG729 { get; set; }
        public bool CodecT38 { get; set; }
    }
    /// <summary>
    /// ResellerContact is nested; it uses EMail where DirectContact uses Email, so their JSON names
    /// differ in case.
    /// </summary>
    public class DirectContact {
        public string Name { get; set; }
        public string Email { get; set; }
        public string InternalNumber { get; set; }
        public string PublicNumber { get; set; }
        public ResellerContact ResellerContact { get; set; }
    }
    public class ResellerContact {
        public string CompanyName { get; set; }
        public string Name { get; set; }
        public string EMail { get; set; }
    }
    /// <summary>
    /// Combines user, number and provisioning-task data. The task fields are nullable, so an entry
    /// with no task leaves them null.
    /// </summary>
    public class DirectRoutingEntryModel {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string Oid { get; set; }
        public string UniquePrincipalName { get; set; }
        public Guid? FeatureId { get; set; }
        public int PublicNumberId { get; set; }
        public string Number { get; set; }
        public bool IsTeamsNumber { get; set; }
        public int? ProvisioningTasksId { get; set; }
        /// <summary>
        /// All three timestamps go through DateTimeOffsetObjectConverter rather than default
        /// DateTimeOffset handling, so any change to their wire format belongs in that converter.
        /// </summary>
        [JsonConverter(typeof(DateTimeOffsetObjectConverter))]
        public DateTimeOffset? CreatedAt { get; set; }

        [JsonConverter(typeof(DateTimeOffsetObjectConverter))]
        public DateTimeOffset? FinishedAt { get; set; }

        [JsonConverter(typeof(DateTimeOffsetObjectConverter))]
        public DateTimeOffset? SentAt { get; set; }
        /// <summary>
        /// Nullable enums keep "no task" distinct from each enum's zero member.
        /// </summary>
        public ProvTaskResult? TaskResult { get; set; }
        public ProvTaskState? TaskState { get; set; }
        public ProvTaskType? TaskType { get; set; }
    }
    /// <summary>
    /// Edit shape uses arrays for InternalNumbers, PublicNumbers and AlternativeNumbers, where
    /// CreateGroupModel takes single strings. It also adds voicemail settings.
    /// </summary>
    public class EditGroupModel {
        public string[] InternalNumbers { get; set; }
        public string[] PublicNumbers { get; set; }
        public string[] AlternativeNumbers { get; set; }

        public string Name { set; get; }
        public string Description { get; set; }
        public string CallingType { get; set; }
        public bool IsEveryoneGroup { get; set; }
        public int RingingTime { get; set; }
        public int[] MemberIds { get; set; }
        public string Url { get; set; }
        /// <summary>
        /// Write-only counterpart of GroupFullInfo.HasRemoteInquiryPin; the read shape exposes only
        /// whether a pin exists.
        /// </summary>
        public string NewRemoteInquiryPin { get; set; }
        public string VoiceMailEmailAddress { get; set; }
        public bool PlayAnnouncement { get; set; }
        public bool RecordVoiceMessage { get; set; }
        /// <summary>
        /// Nullable here but a plain int in GroupFullInfo, so an edit can leave the length unset
        /// while a read always yields a number.
        /// </summary>
        public int? MaxVoiceRecLen { get; set; }
        public string RecordingCodec { get; set; }
        public string AnnouncementFile { get; set; }
        public bool RemoteInquiryEnabled { get; set; }
        public bool UsePin { get; set; }
        public bool VoiceTranscriptionEnabled { get; set; }
        public int LocationId { get; set; }
        public int ProfileId { get; set; }
    }
    /// <summary>
    /// Holds one endpoint as separate protocol, host, path and port parts; nothing here assembles
    /// them into a URL.
    /// </summary>
    public class EndPoint {
        public int EndPointId { get; set; }
        public string Protocol { get; set; }
        public string Host { get; set; }
        public string Path { get; set; }
        public int Port { get; set; }
        /// <summary>
        /// MemberwiseClone makes a shallow copy. Every property is an int or an immutable string,
        /// so changing the copy never affects the source. The cast keeps a derived runtime type.
        /// </summary>
        public EndPoint Clone() {
            return this.MemberwiseClone() as EndPoint;
        }
    }
    /// <summary>
    /// Generic id/name pair.
    /// </summary>
    public class EntityName {
        public int Id { get; set; }
        public string Name { get; set; }
    }
    /// <summary>
    /// Id is a string here, while AssignedVelvodexUserId is a nullable int that stays null when no
    /// local user is assigned.
    /// </summary>
    public class FederatedIdentityUserInfo {
        public string Name { get; set; }
        public string Id { get; set; }
        public string Upn { get; set; }
        public string Email { get; set; }
        public bool IsRemoved { get; set; }
        public List<string> PublicNumbers { get; set; }
        public int? AssignedVelvodexUserId { get; set; }
    }
    /// <summary>
    /// Wraps the list in a Users property instead of sending a bare JSON array.
    /// </summary>
    public class FederatedIdentityUserList {
        public List<FederatedIdentityUserInfo> Users { get; set; }
    }
    public class FederationEndpointListType {
        public int Id { get; set; }
        public string Name { get; set; }
    }
    /// <summary>
    /// At is a non-nullable DateTimeOffset, so a missing value becomes default(DateTimeOffset). Oid
    /// is nullable.
    /// </summary>
    public class FederationLogInfo {
        public int Id { get; set; }
        public FederationLogAction Action { get; set; }
        public DateTimeOffset At { get; set; }
        public string By { get; set; }
        public Guid? Oid { get; set; }
        public string Upn { get; set; }
        public string DisplayName { get; set; }
        public FederationLogResult Result { get; set; }
        public string OldValue { get; set; }
    }
    /// <summary>
    /// Shares its name with System.IO.File. This file does not import System.IO, but code that
    /// imports both namespaces must qualify the name.
    /// </summary>
    public class File {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// An int, so sizes above 2,147,483,647 bytes do not fit. FileCategoryDataUsage.FileUsage
        /// uses long.
        /// </summary>
        public int SizeInBytes { get; set; }
        public int UserId { get; set; }
        public string Culture { get; set; }
        public string Scope { get; set; }
        public string Category { get; set; }
        public bool Private { get; set; }
        public bool Hidden { get; set; }
        public bool SystemFile { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted value becomes DateTime.MinValue.
        /// </summary>
        public DateTime LastModification { get; set; }
        public string Url { get; set; }
    }
    /// <summary>
    /// Maps one category to its list of extensions.
    /// </summary>
    public class FileCategoryExtension {
        public string Category { get; set; }
        public string[] Extensions { get; set; }
    }
    /// <summary>
    /// The three location strings also appear, with the same names, in
    /// FileDataLocationCategoryInfo.
    /// </summary>
    public class FileDataLocationCategories {
        public string TrunkRecordingFileDataLocation { get; set; }
        public string VoiceMessageFileDataLocation { get; set; }
        public string FaxFileDataLocation { get; set; }
    }
    /// <summary>
    /// Adds file-system status and a per-category usage breakdown to the three location strings.
    /// </summary>
    public class FileDataLocationCategoryInfo {
        public string TrunkRecordingFileDataLocation { get; set; }
        public string VoiceMessageFileDataLocation { get; set; }
        public string FaxFileDataLocation { get; set; }
        public string FileSystemPath { get; set; }
        public bool FileSystemConnected { get; set; }
        public string S3ConnectionStatus { get; set; }

        public FileCategoryDataUsage[] CurrentFileDistribution { get; set; }
    }
    /// <summary>
    /// FileUsage is a long while FileCount is an int.
    /// </summary>
    public class FileCategoryDataUsage {
        public string Category { get; set; }
        public string FileDataLocation { get; set; }
        public long FileUsage { get; set; }
        public int FileCount { get; set; }
    }
    /// <summary>
    /// Input shape: includes FileSystemCredentials with a password. FileSystemConfigurationInfo
    /// returns user name and domain but no password.
    /// </summary>
    public class FileSystemConfiguration {
        public string Action { get; set; }
        public string Path { get; set; }
        public FileSystemCredentials Credentials { get; set; }
    }
    /// <summary>
    /// UserName here is spelled differently from FileSystemCredentials.Username, so the JSON names
    /// differ in case.
    /// </summary>
    public class FileSystemConfigurationInfo {
        public string Path { get; set; }
        public string UserName { get; set; }
        public string Domain { get; set; }
        public string Message { get; set; }
        public bool Connected { get; set; }
        public bool CurrentlyInUse { get; set; }
    }
    public class FileSystemCredentials {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Domain { get; set; }
    }
    /// <summary>
    /// ParentPermission is a plain string; any link to another entry is by value only, and nothing
    /// here checks that it exists.
    /// </summary>
    public class FunctionalPermission {
        public string Permission { get; set; }
        public bool Enabled { get; set; }
        public string ParentPermission { get; set; }
    }
    public class GeneralSystemSettings {
        public bool CallsDisabled { get; set; }
        public bool LoginsDisabled { get; set; }
        public string PublicServerIpAddress { get; set; }
    }
    /// <summary>
    /// Groups the two configuration classes declared further down.
    /// </summary>
    public class GlobalClientPreferences {
        public GlobalVelvodexItConfiguration VelvodexIt { get; set; }
        public GlobalSipConfiguration Sip { get; set; }
    }
    public class GlobalPhonebookImportParameters {
        public bool AffixName { get; set; }
        public string Affix { get; set; }
        public string ImportOption { get; set; }
        public string FileName { get; set; }
    }
    public class GlobalPhoneBookItemInfo {
        public string Description { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public bool Hide { get; set; }
    }
    /// <summary>
    /// StunServerPort is nullable, so "no port" differs from port 0.
    /// </summary>
    public class GlobalSipConfiguration {
        public string DefaultRealm { get; set; }
        public string AuthenticationMode { get; set; }
        public string StunServer { get; set; }
        public int? StunServerPort { get; set; }
    }
    public class GlobalVelvodexItConfiguration {
        public SelectableFile[] SkinFiles { get; set; }
        public string DefaultSkinFileName { get; set; }
        public string DefaultSkinMsTeamsFileName { get; set; }
        public string DefaultRecordedCallsFolder { get; set; }
        public string AppMode { get; set; }
    }
    /// <summary>
    /// ServerDefaultVoiceTranscriptionEnabled appears with the same type in GroupFullInfo and
    /// GroupInfo.
    /// </summary>
    public class GlobalVoicemailConfiguration {
        public string DefaultVoiceMailFile { get; set; }
        public string VoiceMailRecCodec { get; set; }
        public DefaultVoiceTranscriptionEnabled ServerDefaultVoiceTranscriptionEnabled { get; set; }
        public string InstallationType { get; set; }
    }
    /// <summary>
    /// Full read shape of a group: members, numbers and voicemail settings. MaxVoiceRecLen is a
    /// non-nullable int here.
    /// </summary>
    public class GroupFullInfo {
        public string Description { get; set; }
        public int RingingTime { get; set; }
        /// <summary>
        /// Each member carries a Position; the array order and Position are separate values, and
        /// nothing here reconciles them.
        /// </summary>
        public GroupMembershipInfo[] Members { get; set; }
        public int Id { get; set; }
        public SelectableFile[] AvailableAnnouncementFiles { get; set; }
        public string Name { set; get; }
        public string CallingType { get; set; }
        public bool IsEveryoneGroup { get; set; }
        public string[] InternalNumbers { get; set; }
        public string[] PublicNumbers { get; set; }
        public string[] AlternativeNumbers { get; set; }
        /// <summary>
        /// Reports only whether a pin is set; the pin itself travels only in
        /// EditGroupModel.NewRemoteInquiryPin.
        /// </summary>
        public bool HasRemoteInquiryPin { get; set; }
        public string VoiceMailEmailAddress { get; set; }
        public bool PlayAnnouncement { get; set; }
        public bool RecordVoiceMessage { get; set; }
        public string AnnouncementFile { get; set; }
        public int MaxVoiceRecLen { get; set; }
        public string RecordingCodec { get; set; }
        public bool RemoteInquiryEnabled { get; set; }
        public bool UsePin { get; set; }
        public bool VoiceTranscriptionEnabled { get; set; }
        public DefaultVoiceTranscriptionEnabled ServerDefaultVoiceTranscriptionEnabled { get; set; }
        public int LocationId { get; set; }
        public int ProfileId { get; set; }
    }
    /// <summary>
    /// Summary subset of GroupFullInfo: identity, numbers and transcription flags, without members
    /// or voicemail details.
    /// </summary>
    public class GroupInfo {
        public int Id { get; set; }
        public string Name { set; get; }
        public string CallingType { get; set; }
        public bool IsEveryoneGroup { get; set; }
        public string[] InternalNumbers { get; set; }
        public string[] PublicNumbers { get; set; }
        public string[] AlternativeNumbers { get; set; }
        public bool VoiceTranscriptionEnabled { get; set; }
        public DefaultVoiceTranscriptionEnabled ServerDefaultVoiceTranscriptionEnabled { get; set; }
    }
    public class GroupMembershipInfo {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Username { get; set; }
        public string Description { get; set; }
        public int Position { get; set; }
        public string Url { get; set; }
    }
    /// <summary>
    /// Option lists of ValueListEntry for profile and location choices.
    /// </summary>
    public class GroupValuesLists {
        public ValueListEntry[] CallingRightsProfiles { get; set; }
        public ValueListEntry[] Locations { get; set; }
    }
    /// <summary>
    /// Success and Result are independent properties; nothing here derives one from the other.
    /// </summary>
    public class HardphoneOpenVpnEnableResult {
        public bool Success { get; set; }
        public HardphoneOpenVpnEnableResultType Result { get; set; }
    }
    /// <summary>
    /// Carries credentials in two forms. ServiceCredentials includes a password, and
    /// ServiceCredentialsInfo has certificate and status data but no password.
    /// </summary>
    public class IdentityProviderConfiguration {
        public FederationEndpointType EndpointType { get; set; }
        public bool Enabled { get; set; }
        public string DisplayName { get; set; }
        public string ApplicationId { get; set; }
        public string DomainId { get; set; }
        public string MetadataDocument { get; set; }
        public UserSyncType UserSynchronization { get; set; }
        public string GraphApiUrl { get; set; }
        public SyncConfiguration SyncConfiguration { get; set; }
        public CredentialsConfiguration ServiceCredentials { get; set; }
        public CredentialsConfigurationInfo ServiceCredentialsInfo { get; set; }
        public bool AuthenticationEnabled { get; set; }
        public bool ContactSyncEnabled { get; set; }
        public PresenceStatusSyncMode PresenceSyncMode { get; set; }
        public bool CalendarSyncEnabled { get; set; }
        public ServiceTelemetry PresenceSyncServiceTelemetry { get; set; }
        public bool SyncFederatedDisplayNames { get; set; }
    }
    /// <summary>
    /// Single setting choosing what happens to a local user whose federation identity was removed.
    /// </summary>
    public class SyncConfiguration {
        public ActionOnRemovedFederationIdentity RemoveVelvodexWareUserOnDeletedFederationIdentity { get; set; }
    }
    /// <summary>
    /// Input form; ValidForDays is nullable, so leaving it unset differs from 0.
    /// </summary>
    public class CredentialsConfiguration {
        public string Username { get; set; }
        public string Password { get; set; }
        public CredentialType CredentialType { get; set; }
        public int? ValidForDays { get; set; }
    }
    /// <summary>
    /// Read form: no password, but adds certificate expiry, thumbprint and status.
    /// </summary>
    public class CredentialsConfigurationInfo {
        public string Username { get; set; }
        public CredentialType CredentialType { get; set; }
        public DateTime? CertificateExpirationDate { get; set; }
        public string CertificateThumbprint { get; set; }
        public CredentialsStatus CredentialsStatus { get; set; }
    }
    /// <summary>
    /// Small subset of identity provider data. CertificateExpirationDate is null when absent.
    /// </summary>
    public class IdentityProviderInfoModel {
        public FederationEndpointType EndpointType { get; set; }
        public DateTime? CertificateExpirationDate { get; set; }
        public bool SyncFederatedDisplayNames { get; set; }
    }
    public class IdentityProviderValidation {
        public bool IsValid { get; set; }
        public string ErrorMessage { get; set; }
    }
    public class ImportParameters {
        public string FileName { get; set; }
        public DeviceType DeviceType { get; set; }
    }
    public class InstallationDetails {
        public bool IsConnectedToBackend { get; set; }
        public string HostName { get; set; }
    }
    /// <summary>
    /// PrincipalId is nullable, so a number with no principal keeps null instead of 0.
    /// </summary>
    public class InternalNumberInfo {
        public string InternalNumber { get; set; }
        public int? PrincipalId { get; set; }
        public string PrincipalName { get; set; }
        public string[] PublicNumbers { get; set; }
        public bool IsGroup { get; set; }
        public bool Hide { get; set; }
        public bool IsFaxNumber { get; set; }
    }
    /// <summary>
    /// Start and End are strings, so leading zeros survive. Nothing here checks that Start precedes
    /// End.
    /// </summary>
    public class InternalNumbersRange {
        public string Start { get; set; }
        public string End { get; set; }
    }
    /// <summary>
    /// Holds three login modes side by side. IpPbxPasswordSet reports a password separately from
    /// the Password value.
    /// </summary>
    public class IpPbxLoginCredentials {
        public bool WindowsLoginAllowed { get; set; }
        /// <summary>
        /// An array, so more than one account can be listed.
        /// </summary>
        public string[] VelvodexItWindowsAccount { get; set; }
        public bool IpPbxLoginAllowed { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public bool ChangePasswordOnFirstLogin { get; set; }
        public bool FederatedLoginAllowed { get; set; }
        public bool IpPbxPasswordSet { get; set; }
    }
    /// <summary>
    /// DisplayNames maps string keys to names; an absent dictionary stays null.
    /// </summary>
    public class KindOfChangeInfo {
        public int KindOfChange { get; set; }
        public string Name { get; set; }
        public Dictionary<string, string> DisplayNames { get; set; }
    }
    public class KvSessionStoreModel {
        public string Session { get; set; }
        public int TargetTenantId { get; set; }
        public string AccessToken { get; set; }
    }
    /// <summary>
    /// Port is a non-nullable int and becomes 0 when omitted.
    /// </summary>
    public class LdapConfigurationInfo {
        public int LdapGlobalPhonebookPort { get; set; }
        public string LdapGlobalPhonebookDistinguishedName { get; set; }
        public string LdapReaderPassword { get; set; }
        public string LdapReaderDistinguishedName { get; set; }
    }
    /// <summary>
    /// EntryId and PortBundleId are nullable, so a new entry can be sent without ids.
    /// </summary>
    public class LineOutNumberReplacement {
        public int? EntryId { get; set; }

        public int? PortBundleId { get; set; }

        /// <summary>
        /// StringEnumConverter makes Json.NET write and read this enum by member name rather than
        /// number; the same applies to ReplacementType.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PartyType PartyType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public ReplacementType ReplacementType { get; set; }

        /// <summary>
        /// The initializer keeps the value non-null when the JSON omits it. DefaultValue("") tells
        /// Json.NET that "" is the default, which matters when serializer settings ignore default
        /// values, so an empty Number is then left out of the output. Replacement follows the same
        /// pattern.
        /// </summary>
        [DefaultValue("")] public string Number { get; set; } = "";

        [DefaultValue("")]
        public string Replacement { get; set; } = "";
    }
}
