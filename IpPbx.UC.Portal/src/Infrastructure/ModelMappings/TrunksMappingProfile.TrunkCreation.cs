/*
 * Maps the portal's trunk-creation form model onto the management API's trunk write model through
 * one AutoMapper map. Flat form fields are routed into nested destination objects: codec flags and
 * mode go into media settings, link fields into link settings, and credentials are copied field by
 * field. The channel count fills all three call limits, and the host name becomes Host.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.Trunks;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings
{
    public partial class TrunksMappingProfile : Profile
    {
        /// <summary>
        /// Registers the map on this partial profile, so the profile must call it during
        /// configuration before the map can be used.
        /// </summary>
        private void CreateTrunkCreationMappings()
        {
            // ForPath creates the nested MediaSettings, VelvodexLinkSettings and SipCredentials
            // objects on the destination when it writes into them.
            this.CreateMap<CreateTrunkViewModel, TrunkWrite>()
                .ForPath(o => o.MediaSettings.CodecG711, o =>
                {
                    o.MapFrom(src => src.CodecG711);
                })
                .ForPath(o => o.MediaSettings.CodecG711ALaw, o =>
                {
                    o.MapFrom(src => src.CodecG711ALaw);
                })
                .ForPath(o => o.MediaSettings.CodecG722, o =>
                {
                    o.MapFrom(src => src.CodecG722);
                })
                .ForPath(o => o.MediaSettings.CodecG729, o =>
                {
                    o.MapFrom(src => src.CodecG729);
                })
                .ForPath(o => o.MediaSettings.CodecT38, o =>
                {
                    o.MapFrom(src => src.CodecT38);
                })
                .ForPath(o => o.MediaSettings.CodecPreferenceModeType, o =>
                {
                    // Names differ between the models, so CodecMode reaches the preference mode
                    // only through this explicit path.
                    o.MapFrom(src => src.CodecMode);
                })
                .ForMember(o => o.MaxCalls, o =>
                {
                    // One channel count sets every limit: a form with 10 channels yields MaxCalls,
                    // MaxIncommingCalls and MaxOutgoingCalls of 10 each.
                    o.MapFrom(src => src.NumberOfChannels);
                })
                .ForMember(o => o.MaxIncommingCalls, o =>
                {
                    o.MapFrom(src => src.NumberOfChannels);
                })
                .ForMember(o => o.MaxOutgoingCalls, o =>
                {
                    o.MapFrom(src => src.NumberOfChannels);
                })
                .ForPath(o => o.VelvodexLinkSettings.LinkType, o =>
                {
                    // Each flat link field on the form lands in the nested link settings under a
                    // different name.
                    o.MapFrom(src => src.TenantLink);
                })
                .ForPath(o => o.VelvodexLinkSettings.RemoteServer, o =>
                {
                    o.MapFrom(src => src.RemoteVelvodexServer);
                })
                .ForPath(o => o.VelvodexLinkSettings.SiteConnectionType, o =>
                {
                    o.MapFrom(src => src.ConnectionType);
                })
                .ForPath(o => o.VelvodexLinkSettings.SyncDataType, o =>
                {
                    // When the pictures option is set, the UserPictures flag is ORed into the
                    // chosen sync types. When it is not set, SyncDataType passes through
                    // unchanged, so a UserPictures flag already present is kept rather than
                    // cleared.
                    o.MapFrom(src => src.UserPictures ? src.SyncDataType | SyncDataType.UserPictures : src.SyncDataType);
                })
                .ForPath(trunk => trunk.SipCredentials.UserId, o =>
                {
                    o.MapFrom(src => src.SipCredentials.UserId);
                })
                .ForPath(trunk => trunk.SipCredentials.UserName, o =>
                {
                    o.MapFrom(src => src.SipCredentials.UserName);
                })
                .ForPath(trunk => trunk.SipCredentials.Password, dst =>
                {
                    dst.MapFrom(src => src.SipCredentials.Password);
                })
                .ForPath(trunk => trunk.SipCredentials.AuthenticationMode, o =>
                {
                    o.MapFrom(src => src.SipCredentials.AuthenticationMode);
                })
                .ForMember(o => o.Host, o =>
                {
                    // HostName and Host differ in name, so convention mapping would not pair them.
                    o.MapFrom(src => src.HostName);
                });
        }
    }
}
