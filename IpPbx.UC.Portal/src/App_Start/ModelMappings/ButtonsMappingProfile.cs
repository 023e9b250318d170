/*
 * Configures AutoMapper conversions both ways between management API speed dial, buttons and line
 * key models and their portal view models. Speed dial bitmaps pass through a pair of private
 * translators, so the API's empty string and "empty" marker appear in the view model as
 * "Automatic" and "NoImage" and are turned back on the return trip. Line keys rename the
 * identifier between LineKeyConfigurationId and Id.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.Portal.Models.Users;

namespace IpPbx.UC.Portal.App_Start.ModelMappings
{
    public class ButtonsMappingProfile : Profile
    {
        /// <summary>
        /// The API-side marker for a speed dial with no image, which the view model shows as
        /// "NoImage".
        /// </summary>
        private const string NoImageMappedValue = "empty";

        public ButtonsMappingProfile()
        {
            CreateMap<SpeedDial, SpeedDialItemViewModel>()
                .ForMember(vm => vm.UserBitmap, member =>
                {
                    member.MapFrom(m => MapSpeedDialUserBitmap(m.UserBitmap));
                })
                .ForMember(vm => vm.Number, member =>
                {
                    // A null number or label becomes an empty string, so the view model never
                    // carries null for these two fields.
                    member.MapFrom(m => m.Number ?? string.Empty);
                })
                .ForMember(vm => vm.Label, member =>
                {
                    member.MapFrom(m => m.Label ?? string.Empty);
                });

            CreateMap<SpeedDialItemViewModel, SpeedDial>()
                .ForMember(m => m.UserBitmap, member =>
                {
                    member.MapFrom(vm => MapSpeedDialViewModelUserBitmap(vm.UserBitmap));
                });

            CreateMap<ButtonsConfiguration, ButtonsConfigurationViewModel>();
            CreateMap<ButtonsConfigurationViewModel, ButtonsConfiguration>();

            CreateMap<LineKeyConfiguration, LineKeyViewModel>()
                .ForMember(vm => vm.Id, member =>
                {
                    member.MapFrom(m => m.LineKeyConfigurationId);
                });

            CreateMap<LineKeyViewModel, LineKeyConfiguration>()
                .ForMember(vm => vm.LineKeyConfigurationId, member =>
                {
                    member.MapFrom(m => m.Id);
                });
        }

        /// <summary>
        /// Example: "" gives "Automatic", "empty" gives "NoImage", and any other value, such as a
        /// file name, passes through unchanged.
        /// </summary>
        private static string MapSpeedDialUserBitmap(string userBitmap)
        {
            if (userBitmap.Equals(string.Empty))
            {
                return "Automatic";
            }

            return userBitmap.Equals(NoImageMappedValue) ? "NoImage" : userBitmap;
        }

        /// <summary>
        /// Inverse of MapSpeedDialUserBitmap, so a value mapped out and back returns to what the
        /// API sent.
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
}
