/*
 * Registers AutoMapper maps between the bot link management API models and the portal view models,
 * most of them reversible with ReverseMap. Along the way the maps rename the id, derive
 * restriction flags and report only whether a password exists.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.BotLinks;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings;

public class BotLinkMappingProfile : Profile
{
    public BotLinkMappingProfile()
    {
        // The view model Id carries RoutingEntryId in both directions.
        this.CreateMap<BotLinkInfo, BotLinkViewModel>()
            .ForMember(vm => vm.Id, opts => opts.MapFrom(x => x.RoutingEntryId))
            .ReverseMap()
            .ForMember(x => x.RoutingEntryId, opts => opts.MapFrom(vm => vm.Id));

        // When mapping back, the write model's flat Username and Password are taken from the
        // nested Credentials view model.
        this.CreateMap<BotLinkInfoWrite, EditBotLinkViewModel>()
            .ReverseMap()
            .ForMember(x => x.Username, opts => opts.MapFrom(vm => vm.Credentials.Username))
            .ForMember(x => x.Password, opts => opts.MapFrom(vm => vm.Credentials.Password));

        // Each Has*Restriction flag is true exactly when the matching nullable restriction on
        // BotLinkInfo has a value.
        this.CreateMap<BotLinkInfo, EditBotLinkViewModel>()
            .ForMember(vm => vm.HasUserRestriction, opts => opts.MapFrom(x => x.UserRestriction.HasValue))
            .ForMember(vm => vm.HasGroupRestriction, opts => opts.MapFrom(x => x.GroupRestriction.HasValue))
            .ForMember(vm => vm.HasLocationRestriction, opts => opts.MapFrom(x => x.LocationRestriction.HasValue))
            .ReverseMap();

        this.CreateMap<BotLinkUpdatePrms, EditBotLinkViewModel>()
            .ReverseMap();

        // If the posted password still equals the fixed string that the BotLinkCredentialsInfo map
        // fills in, BotLinkCredentials gets an empty password. Any other value passes through as
        // typed.
        this.CreateMap<BotLinkCredentials, BotLinksCredentialsViewModel>()
            .ReverseMap()
            .ForMember(x => x.Password, opts => opts.MapFrom(vm => 
                string.Equals(vm.Password, "ðñòóô") 
                    ? string.Empty
                    : vm.Password));

        // The stored password never reaches the form. With HasPassword true, both password fields
        // get the fixed string, and otherwise they are empty.
        this.CreateMap<BotLinkCredentialsInfo, BotLinksCredentialsViewModel>()
            .ForMember(vm => vm.Username, opts => opts.MapFrom(x => x.Username))
            .ForMember(vm => vm.Password, opts => opts.MapFrom(x => x.HasPassword ? "ðñòóô" : string.Empty))
            .ForMember(vm => vm.PasswordRepeat, opts => opts.MapFrom(x => x.HasPassword ? "ðñòóô" : string.Empty))
            .ReverseMap();
    }
}
