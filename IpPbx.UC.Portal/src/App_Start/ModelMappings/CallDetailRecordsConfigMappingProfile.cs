/*
 * Converts call detail record settings between the portal form and the management API model,
 * folding several form fields into fewer API fields. The on/off switch and storage type share the
 * API Mode. The anonymization choice and digit count share HiddenDigitsNumber. The file limitation
 * choice decides which of MaxCdrFileSize and FileRetentionDays is zeroed, and folder plus file
 * name form one TextFilePath. Each pair of private helpers encodes one fold toward the API and
 * recovers it on the way back.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.CallDetailRecords;
using System.IO;

namespace IpPbx.UC.Portal.App_Start.ModelMappings
{
    public class CallDetailRecordsConfigMappingProfile : Profile
    {
        /// <summary>
        /// A HiddenDigitsNumber of 127 marks the whole number as hidden, and 0 marks nothing
        /// hidden.
        /// </summary>
        private const int HideCompleteNumberHiddenDigits = 127;
        private const int ShowCompleteNumberHiddenDigits = 0;
        private const string PathSeparator = "\\";
        /// <summary>
        /// Written into whichever file limit the chosen limitation does not use.
        /// </summary>
        private const int FileLimitDefaultValue = 0;

        public CallDetailRecordsConfigMappingProfile()
        {
            CreateMap<CallDetailRecordsConfigurationViewModel, CallDetailRecordsConfiguration>()
                .ForMember(model => model.Mode, o => o.MapFrom(viewModel => GetMode(viewModel)))
                .ForMember(model => model.HiddenDigitsNumber, o => o.MapFrom(viewModel => GetHiddenDigitsNumber(viewModel)))
                .ForMember(model => model.DbRetentionDays, o => o.MapFrom(viewModel => viewModel.DatabaseRetentionDays))
                .ForMember(model => model.OdbcConnectionString, o => o.MapFrom(viewModel => viewModel.DatabaseConnectionString))
                .ForMember(model => model.MaxCdrFileSize, o => o.MapFrom(viewModel => GetFileSizeLimit(viewModel)))
                .ForMember(model => model.FileRetentionDays, o => o.MapFrom(viewModel => GetFileRetentionDays(viewModel)))
                .ForMember(model => model.TextFilePath, o => o.MapFrom(viewModel => GetFullTextFilePath(viewModel)));

            CreateMap<CallDetailRecordsConfiguration, CallDetailRecordsConfigurationViewModel>()
                .ForMember(vm => vm.EnableCdr, o => o.MapFrom(model => model.Mode != "Off"))
                .ForMember(vm => vm.AnonymizationType, o => o.MapFrom(model => GetAnonymizationType(model)))
                .ForMember(vm => vm.HiddenDigitsNumber, o => o.MapFrom(model => model.HiddenDigitsNumber != HideCompleteNumberHiddenDigits ? model.HiddenDigitsNumber : ShowCompleteNumberHiddenDigits))
                .ForMember(vm => vm.StorageType, o => o.MapFrom(model => GetStorageType(model)))
                .ForMember(vm => vm.DatabaseRetentionDays, o => o.MapFrom(model => model.DbRetentionDays))
                .ForMember(vm => vm.DatabaseConnectionString, o => o.MapFrom(model => model.OdbcConnectionString))
                .ForMember(vm => vm.FileSizeLimit, o => o.MapFrom(model => model.MaxCdrFileSize))
                .ForMember(vm => vm.FileStorageLimitation, o => o.MapFrom(model => GetFileStorageLimitation(model)))
                .ForMember(vm => vm.FileRetentionDays, o => o.MapFrom(model => model.FileRetentionDays))
                .ForMember(vm => vm.FilePath, o => o.MapFrom(model => Path.GetDirectoryName(model.TextFilePath)))
                .ForMember(vm => vm.FileName, o => o.MapFrom(model => Path.GetFileName(model.TextFilePath)));
        }
        /// <summary>
        /// A disabled form yields Mode "Off" whatever storage type was picked; otherwise the
        /// storage type string is sent as the mode.
        /// </summary>
        private string GetMode(CallDetailRecordsConfigurationViewModel viewModel)
        {
            return !viewModel.EnableCdr ? "Off" : viewModel.StorageType;
        }

        /// <summary>
        /// With Mode "Off" there is no storage type to recover, so the form gets "Internal".
        /// </summary>
        private string GetStorageType(CallDetailRecordsConfiguration model)
        {
            return model.Mode == "Off" ? "Internal" : model.Mode;
        }

        /// <summary>
        /// Unknown or missing types fall to the default and are stored as 0, the same as storing
        /// the complete number.
        /// </summary>
        private int GetHiddenDigitsNumber(CallDetailRecordsConfigurationViewModel viewModel)
        {
            switch (viewModel.AnonymizationType)
            {
                case "HideCompleteNumber":
                    return HideCompleteNumberHiddenDigits;
                case "HideDigits":
                    return viewModel.HiddenDigitsNumber;
                case "StoreCompleteNumber":
                default:
                    return ShowCompleteNumberHiddenDigits;
            }
        }

        /// <summary>
        /// Example: 0 gives StoreCompleteNumber, 127 gives HideCompleteNumber and 4 gives
        /// HideDigits, so HideDigits saved with a count of 0 comes back as StoreCompleteNumber.
        /// </summary>
        private string GetAnonymizationType(CallDetailRecordsConfiguration model)
        {
            if (model.HiddenDigitsNumber == 0)
            {
                return "StoreCompleteNumber";
            }

            return model.HiddenDigitsNumber == HideCompleteNumberHiddenDigits ? "HideCompleteNumber" : "HideDigits";
        }

        /// <summary>
        /// GetFullPath makes the folder absolute, and the separator is added only when missing, so
        /// "C:\Cdr" and "C:\Cdr\" with "cdr.txt" both give "C:\Cdr\cdr.txt". The reverse map splits
        /// this path again with GetDirectoryName and GetFileName.
        /// </summary>
        private string GetFullTextFilePath(CallDetailRecordsConfigurationViewModel viewModel)
        {
            string directoryName = Path.GetFullPath(viewModel.FilePath);
            if (directoryName.EndsWith(PathSeparator))
            {
                return directoryName + viewModel.FileName;
            }

            return directoryName + PathSeparator + viewModel.FileName;
        }

        private int GetFileSizeLimit(CallDetailRecordsConfigurationViewModel viewModel)
        {
            return viewModel.FileStorageLimitation == "OnePerDay" ? FileLimitDefaultValue : viewModel.FileSizeLimit;
        }

        /// <summary>
        /// LimitedBySize zeroes retention days here, as OnePerDay zeroes the size limit in
        /// GetFileSizeLimit; any other value keeps both.
        /// </summary>
        private int GetFileRetentionDays(CallDetailRecordsConfigurationViewModel viewModel)
        {
            return viewModel.FileStorageLimitation == "LimitedBySize" ? FileLimitDefaultValue : viewModel.FileRetentionDays;
        }

        /// <summary>
        /// Only a positive size limit reads back as LimitedBySize, so a form sent with
        /// LimitedBySize and size 0 returns as OnePerDay.
        /// </summary>
        private string GetFileStorageLimitation(CallDetailRecordsConfiguration model)
        {
            return model.MaxCdrFileSize > 0 ? "LimitedBySize" : "OnePerDay";
        }
    }
}
