using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using TorveRia.WSDlsFacade;
using System.ServiceModel;
using FaultException = System.ServiceModel.FaultException;


namespace TorveRia.WSDlsFacade
{
    /// <summary>
    /// Describes build-in roles.
    /// </summary>
  [DataContract(Name="BuildInRoles", Namespace="http://schemas.datacontract.org/2004/07/LanvaNex.Datamanager")]
  [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
  public enum BuildInRoles
  {

        /// <summary>
        /// Build-in role for read-only the user administration
        /// </summary>
      [EnumMember]
      UserAdminRO,

        /// <summary>
        /// Build-in role for read-write the user administration
        /// </summary>
      [EnumMember]
      UserAdminRW,

        /// <summary>
        /// Build-in role to access the personal details
        /// </summary>
      [EnumMember]
      UserSelf,

        /// <summary>
        /// Build-in role for read-only the group administration
        /// </summary>
      [EnumMember]
      GroupRO,

        /// <summary>
        /// Build-in role for read-write the group administration
        /// </summary>
      [EnumMember]
      GroupRW,

        /// <summary>
        /// Build-in role for read-only the number administration
        /// </summary>
      [EnumMember]
      NumberAdminRO,

        /// <summary>
        /// Build-in role for read-write the number administration
        /// </summary>
      [EnumMember]
      NumberAdminRW,

        /// <summary>
        /// Build-in role for read-only the public (aka. global) phonebook administration
        /// </summary>
      [EnumMember]
      PhonebookAdminRO,

        /// <summary>
        /// Build-in role for read-write the public (aka. global) phonebook administration
        /// </summary>
      [EnumMember]
      PhonebookAdminRW,

        /// <summary>
        /// Build-in role for read-only the personal (aka. private, local) phonebook administration
        /// </summary>
      [EnumMember]
      PersonalPhonebookAdminRO,

        /// <summary>
        /// Build-in role for read-write the personal (aka. private, local) phonebook administration
        /// </summary>
      [EnumMember]
      PersonalPhonebookAdminRW,

        /// <summary>
        /// Build-in role for read-only the trunk administration
        /// </summary>
      [EnumMember]
      TrunkAdminRO,

        /// <summary>
        /// Build-in role for read-write the trunk administration
        /// </summary>
      [EnumMember]
      TrunkAdminRW,

        /// <summary>
        /// Build-in role for read-only the call access administration
        /// </summary>
      [EnumMember]
      CallAcceessAdminRO,

        /// <summary>
        /// Build-in role for read-write the call access administration
        /// </summary>
      [EnumMember]
      CallAccessAdminRW,

        /// <summary>
        /// Build-in role for read-only the feature profile administration
        /// </summary>
      [EnumMember]
      FeatureProfileAdminRO,

        /// <summary>
        /// Build-in role for read-write the feature profile administration
        /// </summary>
      [EnumMember]
      FeatureProfileAdminRW,

        /// <summary>
        /// Build-in role for the administration of user/group passwords, PINs and PUKs.
        /// </summary>
      [EnumMember]
      SecurityAdmin,

        /// <summary>
        /// Build-in role for read-only in the location administration
        /// </summary>
      [EnumMember]
      LocationAdminRO,

        /// <summary>
        /// Build-in role for read-write in the location administration
        /// </summary>
      [EnumMember]
      LocationAdminRW,

        /// <summary>
        /// Build-in role for read-only the firmware administration
        /// </summary>
      [EnumMember]
      FirmwareAdminRO,

        /// <summary>
        /// Build-in role for read-write the firmware administration
        /// </summary>
      [EnumMember]
      FirmwareAdminRW,

        /// <summary>
        /// Build-in role for read-only the file manager (phone book files only)
        /// </summary>
      [EnumMember]
      FileRO,

        /// <summary>
        /// Build-in role for read-write the file manager (phone book files only)
        /// </summary>
      [EnumMember]
      FileRW,

        /// <summary>
        /// Build-in role for read-write access for private and shared folder of the file manager
        /// </summary>
      [EnumMember]
      FileAdminPrivateFiles,

        /// <summary>
        /// Build-in role for read-only the user finder
        /// </summary>
      [EnumMember]
      FileList,

        /// <summary>
        /// Build-in role for read-write access of the system folder of the file manager
        /// </summary>
      [EnumMember]
      SystemFileAdmin,

        /// <summary>
        /// Build-in role for read-only the own files in the file manager
        /// </summary>
      [EnumMember]
      UserFilesRO,

        /// <summary>
        /// Build-in role for read-write the own files in the file manager
        /// </summary>
      [EnumMember]
      UserFileRW,

        /// <summary>
        /// Build-in role for something with user file list!
        /// </summary>
      [EnumMember]
      UserFileList,

        /// <summary>
        /// Build-in role for read-only the license administration
        /// </summary>
      [EnumMember]
      LicenseAdminRO,

        /// <summary>
        /// Build-in role for read-write the license administration
        /// </summary>
      [EnumMember]
      LicenseAdminRW,

        /// <summary>
        /// Build-in role for read-only the active calls administration
        /// </summary>
      [EnumMember]
      ActiveCallsAdminRO,

        /// <summary>
        /// Build-in role for read-write the active calls administration
        /// </summary>
      [EnumMember]
      ActiveCallsAdminRW,

        /// <summary>
        /// Build-in role for the IPPBX server
        /// </summary>
      [EnumMember]
      IpPbxServer,

        /// <summary>
        /// Build-in role for the administration
        /// </summary>
      [EnumMember]
      Admin,

        /// <summary>
        /// Build-in role to log off users from the server
        /// </summary>
      [EnumMember]
      LogOffUsers,

        /// <summary>
        /// Build-in role to log off trunks from the server
        /// </summary>
      [EnumMember]
      LogOffTrunks,

        /// <summary>
        /// Build-in role for read-only the server properties administration
        /// </summary>
      [EnumMember]
      ServerPropertyAdminRO,

        /// <summary>
        /// Build-in role for read-write the server properties administration
        /// </summary>
      [EnumMember]
      ServerPropertyAdminRW,

        /// <summary>
        /// Build-in role for read-write the common server properties administration
        /// </summary>      
      [EnumMember]
      CommonServerPropertyAdminRW,

        /// <summary>
        /// Build-in role to disable login and call access for users that aren't pure administrators
        /// </summary>
      [EnumMember]
      ServerDisableCallsLogins,

        /// <summary>
        /// Build-in role for the security administration - level 1
        /// </summary>
      [EnumMember]
      SecurityAdminLevel1,

        /// <summary>
        /// Build-in role for the security administration - level 2
        /// </summary>
      [EnumMember]
      SecurityAdminLevel2,

        /// <summary>
        /// Build-in role for the security administration - level 3
        /// </summary>
      [EnumMember]
      SecurityAdminLevel3,

        /// <summary>
        /// Build-in role for the security administration - level 4
        /// </summary>
      [EnumMember]
      SecurityAdminLevel4,

        /// <summary>
        /// Build-in role for the security administration - level 5
        /// </summary>
      [EnumMember]
      SecurityAdminLevel5,

        /// <summary>
        /// Build-in role for the security administration - level 6
        /// </summary>
      [EnumMember]
      SecurityAdminLevel6,

        /// <summary>
        /// Build-in role for read-write the report administration
        /// </summary>
      [EnumMember]
      ReportAdminRW,

        /// <summary>
        /// Build-in role for read-only the report administration
        /// </summary>
      [EnumMember]
      ReportAdminRO,

        /// <summary>
        /// Build-in role for read write access to recording related server properties
        /// </summary>
      [EnumMember]
      ServerPropertyAdminRecRW,

        /// <summary>
        /// Build-in role for read-write access to server properties having to do with SIP
        /// </summary>
      [EnumMember]
      ServerPropertyAdminSipRW,

        /// <summary>
        /// Build-in role for read-only access to foreign user files
        /// </summary>
      [EnumMember]
      ForeignUserFilesRO,

        /// <summary>
        /// Build-in role for read-write access to foreign user files
        /// </summary>
      [EnumMember]
      ForeignUserFilesRW,

        /// <summary>
        /// Build-in role for read-only the change log
        /// </summary>
      [EnumMember]
      ChangeLogRO,

        /// <summary>
        /// Build-in role for read-write the fax administration
        /// </summary>
      [EnumMember]
      FaxAdminRW,

        /// <summary>
        /// Build-in role for read-only the fax administration
        /// </summary>
      [EnumMember]
      FaxAdminRO,

        /// <summary>
        /// Build-in role to read values secured by the user in the user administration
        /// </summary>
      [EnumMember]
      SecureValuesR,

        /// <summary>
        /// Build-in role for to delete users in the user administration
        /// </summary>
      [EnumMember]
      UserAdminDel,

        /// <summary>
        /// Build-in role to delete a conference room
        /// </summary>
      [EnumMember]
      ConferenceRoomDel,

        /// <summary>
        /// Build-in role for the change log administration (ability to delete the change log)
        /// </summary>
      [EnumMember]
      ChangeLogDel,

        /// <summary>
        /// Build-in role for the tenant administration
        /// </summary>
      [EnumMember]
      TenantAdminRW,

        /// <summary>
        /// Build-in role for tenant- and reseller-administration, though not with system-administrative permissions
        /// </summary>
      [EnumMember]
      ResellerAdminRW,

        /// <summary>
        /// Build-in role for limiting a role to only be allowed in the system-admin tenant, meant to be used that way
        /// </summary>
      [EnumMember]
      SystemAdminScope,

        /// <summary>
        /// Build-in role for limiting a role to only be allowed in the reseller-admin tenant, meant to be used that way 
        /// </summary>
      [EnumMember]
      ResellerAdminScope,
      
        /// <summary>
        /// Build-in role for administration of the scale units
        /// </summary>
      [EnumMember]
      ScaleUnitAdmin,
      
        /// <summary>
        /// Build-in role for read-only in the call detail settings administration
        /// </summary>
      [EnumMember]
      CallDetailSettingsRO,

        /// <summary>
        /// Build-in role for read-write in the call detail settings administration
        /// </summary>
      [EnumMember]
      CallDetailSettingsRW,

        /// <summary>
        /// Build-in role for access to the own tenant details
        /// </summary>
      [EnumMember]
      TenantAdminSelf,

        /// <summary>
        /// Build-in role for read-only the trial tenant administration
        /// </summary>
      [EnumMember]
      TrialTenantRO,

        /// <summary>
        /// Build-in role for read-write the trial tenant administration
        /// </summary>
      [EnumMember]
      TrialTenantRW,

        /// <summary>
        /// Build-in role for read-only the tenant assignment administration
        /// </summary>
      [EnumMember]
      TenantAssignmentRO,

        /// <summary>
        /// Build-in role for read-write the tenant assignment administration
        /// </summary>
      [EnumMember]
      TenantAssignmentRW,

        /// <summary>
        /// Build-in role for read-write the usage limitation administration
        /// </summary>
      [EnumMember]
      UsageLimitationAdminRW,

        /// <summary>
        /// Build-in role for read-only in the tenant administration
        /// </summary>
      [EnumMember]
      TenantAdminRO,

        /// <summary>
        /// Upper bound of the built-in roles; not a role in use
        /// </summary>
      [EnumMember]
      MaxValue
  } 
}
