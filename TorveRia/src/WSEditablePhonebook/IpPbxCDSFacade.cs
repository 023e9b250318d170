using System;
using System.Net.Security;
using System.Runtime.Serialization;
using System.ServiceModel;
using TorroTia.Exceptions;

namespace TorveRia.WSEditablePhonebook
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name = "BuildInRoles", Namespace = "http://schemas.datacontract.org/2004/07/SWConfigDataLib.Datamanager")]
	public enum BuildInRoles : int
	{
		[EnumMember()]
		UserAdminRO,
		[EnumMember()]
		UserAdminRW,
		[EnumMember()]
		UserSelf,
		[EnumMember()]
		GroupRO,
		[EnumMember()]
		GroupRW,
		[EnumMember()]
		NumberAdminRO,
		[EnumMember()]
		NumberAdminRW,
		[EnumMember()]
		PhonebookAdminRO,
		[EnumMember()]
		PhonebookAdminRW,
		[EnumMember()]
		PersonalPhonebookAdminRO,
		[EnumMember()]
		PersonalPhonebookAdminRW,
		[EnumMember()]
		TrunkAdminRO,
		[EnumMember()]
		TrunkAdminRW,
		[EnumMember()]
		CallAcceessAdminRO,
		[EnumMember()]
		CallAccessAdminRW,
		[EnumMember()]
		FeatureProfileAdminRO,
		[EnumMember()]
		FeatureProfileAdminRW,
		[EnumMember()]
		SecurityAdmin,
		[EnumMember()]
		LocationAdminRO,
		[EnumMember()]
		LocationAdminRW,
		[EnumMember()]
		FirmwareAdminRO,
		[EnumMember()]
		FirmwareAdminRW,
		[EnumMember()]
		FileRO,
		[EnumMember()]
		FileRW,
		[EnumMember()]
		FileAdminPrivateFiles,
		[EnumMember()]
		FileList,
		[EnumMember()]
		SystemFileAdmin,
		[EnumMember()]
		UserFilesRO,
		[EnumMember()]
		UserFileRW,
		[EnumMember()]
		UserFileList,
		[EnumMember()]
		LicenseAdminRO,
		[EnumMember()]
		LicenseAdminRW,
		[EnumMember()]
		ActiveCallsAdminRO,
		[EnumMember()]
		ActiveCallsAdminRW,
		[EnumMember()]
		IpPbxServer,
		[EnumMember()]
		Admin,
		[EnumMember()]
		LogOffUsers,
		[EnumMember()]
		LogOffTrunks,
		[EnumMember()]
		ServerPropertyAdminRO,
		[EnumMember()]
		ServerPropertyAdminRW,
		[EnumMember()]
		CommonServerPropertyAdminRW,
		[EnumMember()]
		ServerDisableCallsLogins,
		[EnumMember()]
		SecurityAdminLevel1,
		[EnumMember()]
		SecurityAdminLevel2,
		[EnumMember()]
		SecurityAdminLevel3,
		[EnumMember()]
		SecurityAdminLevel4,
		[EnumMember()]
		SecurityAdminLevel5,
		[EnumMember()]
		SecurityAdminLevel6,
		[EnumMember()]
		ReportAdminRW,
		[EnumMember()]
		ReportAdminRO,
		[EnumMember()]
		ServerPropertyAdminRecRW,
		[EnumMember()]
		ServerPropertyAdminSipRW,
		[EnumMember()]
		ForeignUserFilesRO,
		[EnumMember()]
		ForeignUserFilesRW,
		[EnumMember()]
		ChangeLogRO,
		[EnumMember()]
		FaxAdminRW,
		[EnumMember()]
		FaxAdminRO,
		[EnumMember()]
		SecureValuesR,
		[EnumMember()]
		UserAdminDel,
		[EnumMember()]
		ConferenceRoomDel,
		[EnumMember()]
		ChangeLogDel,
		[EnumMember()]
		ResellerServerPropertyAdminRW,
		[EnumMember()]
		ResellerLocationAdminRW,
		[EnumMember()]
		RoutingTableRO,
		[EnumMember()]
		RoutingTableRW,
		[EnumMember()]
		FaxChannelsRO,
		[EnumMember()]
		FaxChannelsRW,
		[EnumMember()]
		ResellerFaxAdminRW,
		[EnumMember()]
		UploadGSEScript,
		[EnumMember()]
		CallDetailsRecordRW,
		[EnumMember()]
		TrunkGroupAdminRW,
		[EnumMember()]
		TrunkPropertiesAdminRW,
		[EnumMember()]
		TrunkNumberAdminRW,
		[EnumMember()]
		TenantAdminRW,
		[EnumMember()]
		TenantAdminRO,
		[EnumMember()]
		TenantAdminSelf,
		[EnumMember()]
		FaxChannelAdminRW,
		[EnumMember()]
		CallDetailSettingsRW,
		[EnumMember()]
		CallDetailSettingsRO,
		[EnumMember()]
		TrialTenantRO,
		[EnumMember()]
		TrialTenantRW,
		[EnumMember()]
		UsageLimitationAdminRW,
		[EnumMember()]
		ResellerAdminRW,
		[EnumMember()]
		ScaleUnitAdmin,
		[EnumMember()]
		TenantAssignmentRO,
		[EnumMember()]
		TenantAssignmentRW,
		[EnumMember()]
		SystemAdminScope,
		[EnumMember()]
		ResellerAdminScope,
		[EnumMember()]
		PasswordPolicyDisable,
		[EnumMember()]
		InternalCallDetailSettingsRW,
		[EnumMember()]
		ExpertSettingsRO,
		[EnumMember()]
		ServiceExpertSettingsRW,
		[EnumMember()]
		ServerExpertSettingsRW,
		[EnumMember()]
		PlatformExpertSettingsRW,
		[EnumMember()]
		DnsRegistrationRW,
		[EnumMember()]
		TrunkRecordingRW,
		[EnumMember()]
		TrunkRecordingRO,
		[EnumMember()]
		TrunkRecordingConfigurationRW,
		[EnumMember()]
		FileDataLocationRW,
		[EnumMember()]
		MaxValue
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[ServiceContract(ConfigurationName = "WSEditablePhonebook.IEditablePhonebookEnum")]
	public interface IEditablePhonebookEnum
	{
		[OperationContract(ProtectionLevel = ProtectionLevel.None,
			Action = "http://tempuri.org/IEditablePhonebookEnum/Ping",
			ReplyAction = "http://tempuri.org/IEditablePhonebookEnum/PingResponse")]
		void Ping();

		[OperationContract(ProtectionLevel = ProtectionLevel.None,
			Action = "http://tempuri.org/IEditablePhonebookEnum/GetSupportedClientVersions",
			ReplyAction = "http://tempuri.org/IEditablePhonebookEnum/GetSupportedClientVersionsResponse")]
		[FaultContract(typeof(TException), ProtectionLevel = ProtectionLevel.None, Name = "TException",
			Action = "http://tempuri.org/IEditablePhonebookEnum/GetSupportedClientVersionsTExceptionFault",
			Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
		string[] GetSupportedClientVersions();

		[OperationContract(ProtectionLevel = ProtectionLevel.None,
			Action = "http://tempuri.org/IEditablePhonebookEnum/GetCurrentUserID",
			ReplyAction = "http://tempuri.org/IEditablePhonebookEnum/GetCurrentUserIDResponse")]
		[FaultContract(typeof(TException), ProtectionLevel = ProtectionLevel.None, Name = "TException",
			Action = "http://tempuri.org/IEditablePhonebookEnum/GetCurrentUserIDTExceptionFault",
			Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
		int GetCurrentUserID();

		[OperationContract(ProtectionLevel = ProtectionLevel.None,
			Action = "http://tempuri.org/IEditablePhonebookEnum/GetCurrentUserName",
			ReplyAction = "http://tempuri.org/IEditablePhonebookEnum/GetCurrentUserNameResponse")]
		[FaultContract(typeof(TException), ProtectionLevel = ProtectionLevel.None, Name = "TException",
			Action = "http://tempuri.org/IEditablePhonebookEnum/GetCurrentUserNameTExceptionFault",
			Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
		int GetCurrentUserName(out string UserName);

		[OperationContract(ProtectionLevel = ProtectionLevel.None,
			Action = "http://tempuri.org/IEditablePhonebookEnum/CheckVersion",
			ReplyAction = "http://tempuri.org/IEditablePhonebookEnum/CheckVersionResponse")]
		[FaultContract(typeof(TException), ProtectionLevel = ProtectionLevel.None, Name = "TException",
			Action = "http://tempuri.org/IEditablePhonebookEnum/CheckVersionTExceptionFault",
			Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
		void CheckVersion();

		[OperationContract(ProtectionLevel = ProtectionLevel.None,
			Action = "http://tempuri.org/IEditablePhonebookEnum/HasRole",
			ReplyAction = "http://tempuri.org/IEditablePhonebookEnum/HasRoleResponse")]
		[FaultContract(typeof(TException), ProtectionLevel = ProtectionLevel.None, Name = "TException",
			Action = "http://tempuri.org/IEditablePhonebookEnum/HasRoleTExceptionFault",
			Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
		bool HasRole(BuildInRoles role);

		[OperationContract(ProtectionLevel = ProtectionLevel.None,
			Action = "http://tempuri.org/IEditablePhonebookEnum/GetPossibleIpPbxUserNames",
			ReplyAction = "http://tempuri.org/IEditablePhonebookEnum/GetPossibleIpPbxUserNamesResponse")]
		[FaultContract(typeof(TException), ProtectionLevel = ProtectionLevel.None, Name = "TException",
			Action = "http://tempuri.org/IEditablePhonebookEnum/GetPossibleIpPbxUserNamesTExceptionFault",
			Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
		string[] GetPossibleIpPbxUserNames();

		[OperationContract(ProtectionLevel = ProtectionLevel.None,
			Action = "http://tempuri.org/IEditablePhonebookEnum/GetServerRequestTimeOut",
			ReplyAction = "http://tempuri.org/IEditablePhonebookEnum/GetServerRequestTimeOutResponse")]
		[FaultContract(typeof(TException), ProtectionLevel = ProtectionLevel.None, Name = "TException",
			Action = "http://tempuri.org/IEditablePhonebookEnum/GetServerRequestTimeOutTExceptionFault",
			Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
		TimeSpan GetServerRequestTimeOut();

		[OperationContract(ProtectionLevel = ProtectionLevel.None,
			Action = "http://tempuri.org/IEditablePhonebookEnum/Clear",
			ReplyAction = "http://tempuri.org/IEditablePhonebookEnum/ClearResponse")]
		[FaultContract(typeof(TException), ProtectionLevel = ProtectionLevel.None, Name = "TException",
			Action = "http://tempuri.org/IEditablePhonebookEnum/ClearTExceptionFault",
			Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
		void Clear(Guid RowId);

		[OperationContract(ProtectionLevel = ProtectionLevel.None,
			Action = "http://tempuri.org/IEditablePhonebookEnum/getOrderByList",
			ReplyAction = "http://tempuri.org/IEditablePhonebookEnum/getOrderByListResponse")]
		[FaultContract(typeof(TException), ProtectionLevel = ProtectionLevel.None, Name = "TException",
			Action = "http://tempuri.org/IEditablePhonebookEnum/getOrderByListTExceptionFault",
			Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
		TOrderBy[] getOrderByList();

		[OperationContract(ProtectionLevel = ProtectionLevel.None,
			Action = "http://tempuri.org/IEditablePhonebookEnum/updateEntry",
			ReplyAction = "http://tempuri.org/IEditablePhonebookEnum/updateEntryResponse")]
		[FaultContract(typeof(TException), ProtectionLevel = ProtectionLevel.None, Name = "TException",
			Action = "http://tempuri.org/IEditablePhonebookEnum/updateEntryTExceptionFault",
			Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
		void updateEntry(ref TEditablePhonebookEnum.TEditablePhonebookEntry entry, bool validateAndSave);

		[OperationContract(ProtectionLevel = ProtectionLevel.None,
			Action = "http://tempuri.org/IEditablePhonebookEnum/updateEnum",
			ReplyAction = "http://tempuri.org/IEditablePhonebookEnum/updateEnumResponse")]
		[FaultContract(typeof(TException), ProtectionLevel = ProtectionLevel.None, Name = "TException",
			Action = "http://tempuri.org/IEditablePhonebookEnum/updateEnumTExceptionFault",
			Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
		void updateEnum(ref TEditablePhonebookEnum tEnum);

		[OperationContract(ProtectionLevel = ProtectionLevel.None,
			Action = "http://tempuri.org/IEditablePhonebookEnum/reloadEnum",
			ReplyAction = "http://tempuri.org/IEditablePhonebookEnum/reloadEnumResponse")]
		[FaultContract(typeof(TException), ProtectionLevel = ProtectionLevel.None, Name = "TException",
			Action = "http://tempuri.org/IEditablePhonebookEnum/reloadEnumTExceptionFault",
			Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
		void reloadEnum(ref TEditablePhonebookEnum tEnum);

		[OperationContract(ProtectionLevel = ProtectionLevel.None,
			Action = "http://tempuri.org/IEditablePhonebookEnum/getEnum",
			ReplyAction = "http://tempuri.org/IEditablePhonebookEnum/getEnumResponse")]
		[FaultContract(typeof(TException), ProtectionLevel = ProtectionLevel.None, Name = "TException",
			Action = "http://tempuri.org/IEditablePhonebookEnum/getEnumTExceptionFault",
			Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
		TEditablePhonebookEnum getEnum(int EntryID);

		[OperationContract(ProtectionLevel = ProtectionLevel.None,
			Action = "http://tempuri.org/IEditablePhonebookEnum/getEnumAll",
			ReplyAction = "http://tempuri.org/IEditablePhonebookEnum/getEnumAllResponse")]
		[FaultContract(typeof(TException), ProtectionLevel = ProtectionLevel.None, Name = "TException",
			Action = "http://tempuri.org/IEditablePhonebookEnum/getEnumAllTExceptionFault",
			Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
		TEditablePhonebookEnum getEnumAll();

		[OperationContract(ProtectionLevel = ProtectionLevel.None,
			Action = "http://tempuri.org/IEditablePhonebookEnum/addEditablePhoneBookEntry",
			ReplyAction = "http://tempuri.org/IEditablePhonebookEnum/addEditablePhoneBookEntryResponse")]
		[FaultContract(typeof(TException), ProtectionLevel = ProtectionLevel.None, Name = "TException",
			Action = "http://tempuri.org/IEditablePhonebookEnum/addEditablePhoneBookEntryTExceptionFault",
			Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
		void addEditablePhoneBookEntry(ref TEditablePhonebookEnum.TEditablePhonebookEntry entry);

		[OperationContract(ProtectionLevel = ProtectionLevel.None,
			Action = "http://tempuri.org/IEditablePhonebookEnum/findEditablePhoneBookEntry",
			ReplyAction = "http://tempuri.org/IEditablePhonebookEnum/findEditablePhoneBookEntryResponse")]
		[FaultContract(typeof(TException), ProtectionLevel = ProtectionLevel.None, Name = "TException",
			Action = "http://tempuri.org/IEditablePhonebookEnum/findEditablePhoneBookEntryTExceptionFault",
			Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
		void findEditablePhoneBookEntry(ref string rszNumber, ref string rszSearchNumber, ref string rszDesc, ref int rEntryId, string rszName);

		[OperationContract(ProtectionLevel = ProtectionLevel.None,
			Action = "http://tempuri.org/IEditablePhonebookEnum/deleteEditablePhoneBookEntry",
			ReplyAction = "http://tempuri.org/IEditablePhonebookEnum/deleteEditablePhoneBookEntryResponse")]
		[FaultContract(typeof(TException), ProtectionLevel = ProtectionLevel.None, Name = "TException",
			Action = "http://tempuri.org/IEditablePhonebookEnum/deleteEditablePhoneBookEntryTExceptionFault",
			Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
		void deleteEditablePhoneBookEntry(int EntryId);
	}
}
