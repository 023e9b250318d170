/*
 * Converts call-detail-record settings in both directions between the portal form's view model and
 * the management API configuration. Toward the API, helper methods fold the enable flag, storage
 * choice, anonymization choice and limit options into one mode string, a hidden-digit count and
 * zeroed unused limits. Back toward the form, other helpers rebuild those choices from the stored
 * values. Both directions must agree on the sentinel digit counts and on which zero values mean a
 * limit is unused.
 */
using System.IO;
using AutoMapper;
using IpPbx.UC.Portal.Models.CallDetailRecords;
using Settings = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.CallDetailRecordsConfiguration;
using ModeType = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.AnonymizationModeType;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings;

public class CallDetailRecordsConfigMappingProfile : Profile
{
    /// <summary>
    /// Stored hidden-digit counts of 128 and 0 stand for hiding or showing the whole number, not a
    /// real count; any other value is the number of digits hidden.
    /// </summary>
    private const byte HideCompleteNumberHiddenDigits = 128;
    private const byte ShowCompleteNumberHiddenDigits = 0;

    public CallDetailRecordsConfigMappingProfile()
    {
        CreateMap<CallDetailRecordsConfigurationViewModel, Settings>()
            .ForMember(model => model.Mode, o =>
            {
                o.MapFrom(viewModel => GetMode(viewModel));
            })
            .ForMember(model => model.HiddenDigitsNumber, o =>
            {
                o.MapFrom(viewModel => GetHiddenDigitsNumber(viewModel));
            })
            .ForMember(model => model.DbRetentionDays, o =>
            {
                o.MapFrom(viewModel => GetDbRetentionDays(viewModel));
            })
            .ForMember(model => model.OdbcConnectionString, o =>
            {
                o.MapFrom(viewModel => viewModel.DatabaseConnectionString);
            })
            .ForMember(model => model.MaxCdrFileSize, o =>
            {
                o.MapFrom(viewModel => GetFileSizeLimit(viewModel));
            })
            .ForMember(model => model.FileRetentionDays, o =>
            {
                o.MapFrom(viewModel => GetFileRetentionDays(viewModel));
            })
            .ForMember(model => model.TextFilePath, o =>
            {
                o.MapFrom(viewModel => GetFullTextFilePath(viewModel));
            });

        CreateMap<Settings, CallDetailRecordsConfigurationViewModel>()
            .ForMember(vm => vm.EnableCdr, o =>
            {
                // Every mode other than Off counts as enabled, so Internal and Textfile both set
                // EnableCdr to true.
                o.MapFrom(model => model.Mode != nameof(ModeType.Off));
            })
            .ForMember(vm => vm.AnonymizationType, o =>
            {
                o.MapFrom(model => GetAnonymizationType(model));
            })
            .ForMember(vm => vm.HiddenDigitsNumber, o =>
            {
                // Both sentinel counts reach the form as 0, so the digit field only shows a real
                // count when HideDigits applies.
                o.MapFrom(model => model.HiddenDigitsNumber == HideCompleteNumberHiddenDigits || model.HiddenDigitsNumber == ShowCompleteNumberHiddenDigits? (byte)0 : model.HiddenDigitsNumber);
            })
            .ForMember(vm => vm.StorageType, o =>
            {
                o.MapFrom(model => GetStorageType(model));
            })
            .ForMember(vm => vm.DatabaseRetentionDays, o =>
            {
                o.MapFrom(model => model.DbRetentionDays);
            })
            .ForMember(vm => vm.DatabaseConnectionString, o =>
            {
                o.MapFrom(model => model.OdbcConnectionString);
            })
            .ForMember(vm => vm.FileSizeLimit, o =>
            {
                o.MapFrom(model => model.MaxCdrFileSize);
            })
            .ForMember(vm => vm.FileStorageLimitation, o =>
            {
                o.MapFrom(model => GetFileStorageLimitation(model));
            })
            .ForMember(vm => vm.FileRetentionDays, o =>
            {
                o.MapFrom(model => model.FileRetentionDays);
            })
            .ForMember(vm => vm.FilePath, o =>
            {
                // Splits the stored full path back into the form's two fields, so "logs/cdr.txt"
                // becomes FilePath "logs" and FileName "cdr.txt".
                o.MapFrom(model => Path.GetDirectoryName(model.TextFilePath));
            })
            .ForMember(vm => vm.FileName, o =>
            {
                o.MapFrom(model => Path.GetFileName(model.TextFilePath));
            });
    }

    private static string GetMode(CallDetailRecordsConfigurationViewModel viewModel)
    {
        // When IsVelvodexOn is true the storage choice on the form is ignored and enabled
        // recording is always stored as Internal.
        if (InstallationTypeProvider.IsVelvodexOn())
        {
            return viewModel.EnableCdr ? nameof(ModeType.Internal) : nameof(ModeType.Off);
        }
        return viewModel.EnableCdr ? viewModel.StorageType : nameof(ModeType.Off);
    }

    /// <summary>
    /// An Off mode holds no storage choice, so the form falls back to Internal; otherwise the mode
    /// string is the storage type.
    /// </summary>
    private static string GetStorageType(Settings model)
    {
        return model.Mode == nameof(ModeType.Off) ? nameof(ModeType.Internal) : model.Mode;
    }

    /// <summary>
    /// The byte constants widen to int. For HideDigits with 4 typed, the result is 4;
    /// StoreCompleteNumber or any unknown type gives 0.
    /// </summary>
    private static int GetHiddenDigitsNumber(CallDetailRecordsConfigurationViewModel viewModel) => viewModel.AnonymizationType switch
    {
        nameof(AnonymizationType.HideCompleteNumber) => HideCompleteNumberHiddenDigits,
        nameof(AnonymizationType.HideDigits) => viewModel.HiddenDigitsNumber,
        _ => ShowCompleteNumberHiddenDigits
    };

    /// <summary>
    /// This reverses GetHiddenDigitsNumber. A stored 4 reads back as HideDigits, but a HideDigits
    /// entry of 0 or 128 reads back as StoreCompleteNumber or HideCompleteNumber.
    /// </summary>
    private static string GetAnonymizationType(Settings model) => model.HiddenDigitsNumber switch
    {
        ShowCompleteNumberHiddenDigits => nameof(AnonymizationType.StoreCompleteNumber),
        HideCompleteNumberHiddenDigits => nameof(AnonymizationType.HideCompleteNumber),
        _ => nameof(AnonymizationType.HideDigits)
    };

    private static string GetFullTextFilePath(CallDetailRecordsConfigurationViewModel viewModel)
    {
        // Null parts become empty, so a missing folder gives just the file name, such as
        // "cdr.txt".
        return Path.Combine(viewModel.FilePath ?? string.Empty, viewModel.FileName ?? string.Empty);
    }

    private static int GetFileSizeLimit(CallDetailRecordsConfigurationViewModel viewModel)
    {
        // A size limit is kept only for text-file storage with the by-size option; in every other
        // case it is written as 0, which GetFileStorageLimitation reads as unused.
        return viewModel.StorageType == nameof(ModeType.Textfile) && viewModel.FileStorageLimitation == nameof(FileStorageLimitation.LimitedBySize)
            ? viewModel.FileSizeLimit : 0;
    }

    private static int GetFileRetentionDays(CallDetailRecordsConfigurationViewModel viewModel)
    {
        // Retention days are kept only for text-file storage with the one-per-day option;
        // otherwise they are 0.
        return viewModel.StorageType == nameof(ModeType.Textfile) && viewModel.FileStorageLimitation == nameof(FileStorageLimitation.OnePerDay)
            ? viewModel.FileRetentionDays : 0;
    }

    private static int GetDbRetentionDays(CallDetailRecordsConfigurationViewModel viewModel)
    {
        // GetMode stores enabled recording as Internal here, so the database retention is kept
        // whatever storage type the form sent.
        if (InstallationTypeProvider.IsVelvodexOn())
        {
            return viewModel.DatabaseRetentionDays;
        }
        return viewModel.StorageType == nameof(ModeType.Internal) ? viewModel.DatabaseRetentionDays : 0;
    }

    private static string GetFileStorageLimitation(Settings model)
    {
        // A positive size limit wins over retention days; both at 0 means Unlimited, and a size of
        // 0 with days set gives OnePerDay.
        return model.MaxCdrFileSize == 0 && model.FileRetentionDays == 0 ? nameof(FileStorageLimitation.Unlimited) : model.MaxCdrFileSize > 0 ? nameof(FileStorageLimitation.LimitedBySize) : nameof(FileStorageLimitation.OnePerDay);
    }
}
