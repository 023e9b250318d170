/*
 * Maps speed dial, button configuration and line key models between the user management API and
 * the portal view models. Speed dial bitmaps go through the two helpers below, which translate the
 * API's bitmap values into the view values Automatic and NoImage and back. Line keys swap
 * LineKeyConfigurationId and Id.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.Portal.Models.Users;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings;

public class ButtonsMappingProfile : Profile
{
    /// <summary>
    /// API value meaning no image, kept apart from an empty bitmap, which the view treats as
    /// Automatic.
    /// </summary>
    private const string NoImageMappedValue = "empty";
    
    public ButtonsMappingProfile()
    {
        this.CreateMap<SpeedDial, SpeedDialItemViewModel>()
            .ForMember(vm => vm.UserBitmap, member => member.MapFrom(m => MapSpeedDialUserBitmap(m.UserBitmap)))
            .ForMember(vm => vm.Number, member => member.MapFrom(m => m.Number ?? string.Empty))
            .ForMember(vm => vm.Label, member => member.MapFrom(m => m.Label ?? string.Empty));

        this.CreateMap<SpeedDialItemViewModel, SpeedDial>()
            .ForMember(m => m.UserBitmap, member => member.MapFrom(vm => MapSpeedDialViewModelUserBitmap(vm.UserBitmap)));

        this.CreateMap<ButtonsConfiguration, ButtonsConfigurationViewModel>();

        this.CreateMap<ButtonsConfigurationViewModel, ButtonsConfiguration>();

        this.CreateMap<LineKeyConfiguration, LineKeyViewModel>()
            .ForMember(vm => vm.Id, member => member.MapFrom(m => m.LineKeyConfigurationId));
        
        this.CreateMap<LineKeyViewModel, LineKeyConfiguration>()
            .ForMember(vm => vm.LineKeyConfigurationId, member => member.MapFrom(m => m.Id));
    }

    /// <summary>
    /// Null or empty becomes Automatic, "empty" becomes NoImage, and any other value is returned
    /// unchanged.
    /// </summary>
    private static string MapSpeedDialUserBitmap(string userBitmap)
    {
        if (string.IsNullOrEmpty(userBitmap))
        {
            return "Automatic";
        }

        return userBitmap.Equals(NoImageMappedValue) ? "NoImage" : userBitmap;
    }

    /// <summary>
    /// Inverse of MapSpeedDialUserBitmap, and userBitmap must be non-null because Equals is called
    /// on it. A null API bitmap round-trips as Automatic and then comes back as an empty string.
    /// </summary>
    private static string MapSpeedDialViewModelUserBitmap(string userBitmap)
    {
        if (userBitmap.Equals("Automatic"))
        {
            return string.Empty;
        }

        return userBitmap.Equals("NoImage") ? NoImageMappedValue : userBitmap;
    }
}
