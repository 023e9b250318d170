/*
 * Registers AutoMapper maps between management-API trunk models and portal view models, all set up
 * when the profile is constructed, with helper methods grouping related maps.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.Trunks;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings;

public partial class TrunksMappingProfile :
  Profile
{
  public TrunksMappingProfile()
  {
    CreateMap<ShortTrunkInfo, TrunkInfoViewModel>()
      .ForMember(trunk => trunk.Type, opt =>
      {
        // Type is left unmapped, so it keeps the view model's own value, and configuration
        // validation won't flag it for lacking a source member.
        opt.Ignore();
      });


    CreateMap<TrunkGroupInfo, TrunkGroupInfoViewModel>()
      .ForMember(trunk => trunk.Type, opt =>
      {
        opt.Ignore();
      });

    CreateTrunkGroupEditingMappings();

    CreateMap<LineOutNumberReplacement, AddReplacementViewModel>()
      .ForMember(o => o.replyInReverse, opt =>
      {
          // The same applies to replyInReverse.
          opt.Ignore();
      });

    CreateMap<LineOutNumberReplacement, LineOutNumberReplacementViewModel>();

    CreateTrunkRoutingMappings();

    CreateMap<Trunk, TrunkWrite>();

    CreateTrunkCreationMappings();

    CreateNumberRangeMappings();

    CreateTrunkEditingMappings();

    CreateTrunkRecordingMappings();
  }

  /// <summary>Создать маппинг номерных диапазонов провайдера</summary>
  private void CreateNumberRangeMappings()
  {
    // ReverseMap also registers the view-model-to-range direction.
    CreateMap<NumberRange, NumberRangeViewModel>().ReverseMap();

    CreateMap<NumberRange, SipUriViewModel>();
    CreateMap<SipUriViewModel, NumberRange>();

    // Builds the creation model from an edited range.
    CreateMap<NumberRangeViewModel, NumberRangeNew>();
  }
}
