/*
 * AutoMapper maps for file system storage settings: the API info becomes a view model for display,
 * and the edited view model becomes the API configuration again.
 */
using AutoMapper;
using VelbeNo.UC.ManagementAPI.Client.Models.TenantDomain;
using VelbeNo.UC.Portal.Models.GeneralSettings;
using VelbeNo.UC.Portal.Resources;

namespace VelbeNo.UC.Portal.Infrastructure.ModelMappings;

public class DataStorageMappingProfile : Profile
{
    public DataStorageMappingProfile()
    {
        CreateFileSystemConfigProfile();
    }

    private void CreateFileSystemConfigProfile()
    {
        // UseCredentials is true when UserName has any non-whitespace text, and the bool Connected
        // is turned into one of two localized status strings.
        CreateMap<FileSystemConfigurationInfo, FileSystemConfigurationViewModel>()
            .ForPath(m => m.UseCredentials, m => m.MapFrom(vm => !string.IsNullOrWhiteSpace(vm.UserName)))
            .ForPath(m => m.Connected, m => m.MapFrom(vm => vm.Connected ? Resources.Resources.S3_ConnectionStatus_Connected : Resources.Resources.S3_ConnectionStatus_None));

        // The flat Password, UserName and Domain fields are written into the nested Credentials
        // object through ForPath.
        CreateMap<FileSystemConfigurationViewModel, FileSystemConfiguration>()
            .ForPath(m => m.Credentials.Password, m => m.MapFrom(vm => vm.Password))
            .ForPath(m => m.Credentials.Username, m => m.MapFrom(vm => vm.UserName))
            .ForPath(m => m.Credentials.Domain, m => m.MapFrom(vm => vm.Domain));
    }
}
