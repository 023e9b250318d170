/*
 * Defines AutoMapper maps between a trunk group's edit data from the management API client and the
 * portal's edit view model, in both directions. The two top-level maps set nested SIP link and SIP
 * enum fields by path and turn some null strings into empty ones. The three smaller maps convert
 * the gateway, link and enum sub-objects, which the top-level maps rely on for those members. The
 * view model and the API types share short names, so the portal side is written fully qualified.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings
{
    public partial class TrunksMappingProfile : Profile
    {
        /// <summary>
        /// These CreateMap calls only take effect if this runs while the profile is being built,
        /// that is, from its constructor.
        /// </summary>
        private void CreateTrunkGroupEditingMappings()
        {
            // API to view model. CallingRights is ignored, so it is left at its default and has to
            // be filled in outside this map. Only the SIPOutboundProxyName, SIPRealm and
            // SIPProxyName strings are coalesced. For example, a null SipLink.SIPRealm arrives as
            // "", while a null SIPSTUNServerName stays null. The other ForPath lines copy values
            // unchanged and set the field through its nested path.
            CreateMap<TrunkGroupEdit, IpPbx.UC.Portal.Models.Trunks.EditTrunkGroupViewModel>()
                .ForMember(o => o.CallingRights, opt => opt.Ignore())
                .ForPath(o => o.SipLink.SIPOutboundProxyName, opt => opt.MapFrom(src => src.SipLink.SIPOutboundProxyName ?? string.Empty))
                .ForPath(o => o.SipLink.SIPRealm, opt => opt.MapFrom(src => src.SipLink.SIPRealm ?? string.Empty))
                .ForPath(o => o.SipEnum.SIPRealm, opt => opt.MapFrom(src => src.SipEnum.SIPRealm ?? string.Empty))
                .ForPath(o => o.SipLink.SIPProxyName, opt => opt.MapFrom(src => src.SipLink.SIPProxyName ?? string.Empty))
                .ForPath(o => o.SipLink.SIPSTUNEnable, opt => opt.MapFrom(src => src.SipLink.SIPSTUNEnable))
                .ForPath(o => o.SipEnum.SIPSTUNEnable, opt => opt.MapFrom(src => src.SipEnum.SIPSTUNEnable))
                .ForPath(o => o.SipLink.SIPSTUNServerName, opt => opt.MapFrom(src => src.SipLink.SIPSTUNServerName))                
                .ForPath(o => o.SipEnum.SIPSTUNServerName, opt => opt.MapFrom(src => src.SipEnum.SIPSTUNServerName))
                .ForPath(o => o.SipLink.SIPSTUNServerPort, opt => opt.MapFrom(src => src.SipLink.SIPSTUNServerPort))
                .ForPath(o => o.SipEnum.SIPSTUNServerPort, opt => opt.MapFrom(src => src.SipEnum.SIPSTUNServerPort))
                .ForPath(o => o.SipLink.SIPOutboundProxyPort, opt => opt.MapFrom(src => src.SipLink.SIPOutboundProxyPort))
                .ForPath(o => o.SipLink.SIPProxyPort, opt => opt.MapFrom(src => src.SipLink.SIPProxyPort))
                .ForPath(o => o.SipLink.DTMFMode, opt => opt.MapFrom(src => src.SipLink.DTMFMode))
                .ForPath(o => o.SipEnum.DTMFMode, opt => opt.MapFrom(src => src.SipEnum.DTMFMode))
                .ForPath(o => o.SipLink.SipTransportType, opt => opt.MapFrom(src => src.SipLink.SipTransportType))
                .ForPath(o => o.SipLink.SIPRegistrarEnable, opt => opt.MapFrom(src => src.SipLink.SIPRegistrarEnable))
                .ForPath(o => o.SipLink.SIPRegistrarName, opt => opt.MapFrom(src => src.SipLink.SIPRegistrarName))
                .ForPath(o => o.SipLink.SIPRegistrarPort, opt => opt.MapFrom(src => src.SipLink.SIPRegistrarPort))
                .ForPath(o => o.SipLink.SIPRegistrarInterval, opt => opt.MapFrom(src => src.SipLink.SIPRegistrarInterval))
                .ForPath(o => o.SipLink.ProviderEncryptionMode, opt => opt.MapFrom(src => src.SipLink.ProviderEncryptionMode))
                .ForMember(o => o.SipGateway, opt => opt.MapFrom(src => src.SipGateway));

            // View model to API, built as a separate map rather than with ReverseMap. It repeats
            // the nested ForPath list of the map above, so a field added to one list should be
            // added to the other. It also coalesces MasterPbxPublicAccessPrefix and Description,
            // so a blank form field is sent as "" instead of null. SipLink and SipEnum are mapped
            // as whole objects through the nested maps below. The path entries then set the listed
            // fields on those objects.
            CreateMap<IpPbx.UC.Portal.Models.Trunks.EditTrunkGroupViewModel, TrunkGroupEdit>()
                .ForMember(o => o.MasterPbxPublicAccessPrefix, opt => opt.MapFrom(src => src.MasterPbxPublicAccessPrefix ?? string.Empty))
                .ForMember(o => o.Description, opt => opt.MapFrom(src => src.Description ?? string.Empty))
                .ForPath(o => o.SipLink.SIPOutboundProxyName, opt => opt.MapFrom(src => src.SipLink.SIPOutboundProxyName ?? string.Empty))
                .ForPath(o => o.SipLink.SIPRealm, opt => opt.MapFrom(src => src.SipLink.SIPRealm ?? string.Empty))
                .ForPath(o => o.SipEnum.SIPRealm, opt => opt.MapFrom(src => src.SipEnum.SIPRealm ?? string.Empty))
                .ForPath(o => o.SipLink.SIPProxyName, opt => opt.MapFrom(src => src.SipLink.SIPProxyName ?? string.Empty))
                .ForPath(o => o.SipLink.SIPSTUNEnable, opt => opt.MapFrom(src => src.SipLink.SIPSTUNEnable))
                .ForPath(o => o.SipEnum.SIPSTUNEnable, opt => opt.MapFrom(src => src.SipEnum.SIPSTUNEnable))
                .ForPath(o => o.SipLink.SIPSTUNServerName, opt => opt.MapFrom(src => src.SipLink.SIPSTUNServerName))
                .ForPath(o => o.SipEnum.SIPSTUNServerName, opt => opt.MapFrom(src => src.SipEnum.SIPSTUNServerName))
                .ForPath(o => o.SipLink.SIPSTUNServerPort, opt => opt.MapFrom(src => src.SipLink.SIPSTUNServerPort))
                .ForPath(o => o.SipEnum.SIPSTUNServerPort, opt => opt.MapFrom(src => src.SipEnum.SIPSTUNServerPort))
                .ForPath(o => o.SipLink.SIPOutboundProxyPort, opt => opt.MapFrom(src => src.SipLink.SIPOutboundProxyPort))
                .ForPath(o => o.SipLink.SIPProxyPort, opt => opt.MapFrom(src => src.SipLink.SIPProxyPort))
                .ForPath(o => o.SipLink.DTMFMode, opt => opt.MapFrom(src => src.SipLink.DTMFMode))
                .ForPath(o => o.SipEnum.DTMFMode, opt => opt.MapFrom(src => src.SipEnum.DTMFMode))
                .ForPath(o => o.SipLink.SipTransportType, opt => opt.MapFrom(src => src.SipLink.SipTransportType))
                .ForPath(o => o.SipLink.SIPRegistrarEnable, opt => opt.MapFrom(src => src.SipLink.SIPRegistrarEnable))
                .ForPath(o => o.SipLink.SIPRegistrarName, opt => opt.MapFrom(src => src.SipLink.SIPRegistrarName))
                .ForPath(o => o.SipLink.SIPRegistrarPort, opt => opt.MapFrom(src => src.SipLink.SIPRegistrarPort))
                .ForPath(o => o.SipLink.SIPRegistrarInterval, opt => opt.MapFrom(src => src.SipLink.SIPRegistrarInterval))
                .ForPath(o => o.SipLink.ProviderEncryptionMode, opt => opt.MapFrom(src => src.SipLink.ProviderEncryptionMode))
                .ForMember(o => o.TrunkGroupId, opt => opt.MapFrom(src => src.TrunkGroupId))
                .ForMember(o => o.SipGateway, opt => opt.MapFrom(src => src.SipGateway))
                .ForMember(o => o.SipLink, opt => opt.MapFrom(src => src.SipLink))
                .ForMember(o => o.SipEnum, opt => opt.MapFrom(src => src.SipEnum));


            // ReverseMap registers both directions, so one declaration serves the SipGateway
            // member in both top-level maps. Fields are matched by name, so a renamed property on
            // either side is no longer copied unless it is mapped explicitly.
            CreateMap<IpPbx.UC.Portal.Models.Trunks.TrunkGroupSipGateway, TrunkGroupSipGateway>()
                .ReverseMap();
            // Maps the link sub-object both ways. The top-level maps override only the listed
            // fields, and every other matching property is copied by name here.
            CreateMap<IpPbx.UC.Portal.Models.Trunks.TrunkGroupSipLink, TrunkGroupSipLink>()
                .ReverseMap();
            // Maps the enum sub-object both ways. Its realm, STUN and DTMF fields are also set by
            // the path entries above.
            CreateMap<IpPbx.UC.Portal.Models.Trunks.TrunkGroupSipEnum, TrunkGroupSipEnum>()
                .ReverseMap();
        }
    }
}
