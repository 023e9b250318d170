/*
 * Maps groups between the REST client's models and the portal's grid, create and edit view models,
 * including member lists given as users or as plain ids.
 */
using System.Linq;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.Groups;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings
{
    /// <summary>
    /// Groups: the grid rows, the create and edit forms and their members.
    /// </summary>
    public class GroupsMappingProfile : Profile
    {
        public GroupsMappingProfile()
        {
            CreateMap<GroupInfo, GroupViewModel>();
            // Two sources feed the same member row; one names the id UserID and the other names it
            // Id.
            CreateMap<UserWebInfo, GroupMembershipViewModel>()
                .ForMember(vm => vm.UserId, o => o.MapFrom(m => m.UserID))
                .ForMember(vm => vm.UserName, o => o.MapFrom(m => m.Name));
            CreateMap<GroupMembershipInfo, GroupMembershipViewModel>()
                .ForMember(vm => vm.UserId, o => o.MapFrom(m => m.Id))
                .ForMember(vm => vm.UserName, o => o.MapFrom(m => m.Name));
            CreateMap<CreateGroupViewModel, CreateGroupModel>()
                .ForMember(m => m.MemberIds, o => o.MapFrom(vm => vm.AssignedUserIds ?? new int[0]));
            CreateMap<GroupFullInfo, EditGroupViewModel>()
                .ForMember(vm => vm.AssignedUsers, o => o.MapFrom(m => m.Members))
                .ForMember(vm => vm.AvailableUsers, o => o.Ignore());
            // Id, the number lists and IsEveryoneGroup are ignored, so the edit form cannot set
            // them. Each assigned id becomes a member that holds only its Id, so [3, 7] gives two
            // members with Id 3 and 7, and null gives none.
            CreateMap<EditGroupViewModel, GroupFullInfo>()
                .ForMember(m => m.Id, o => o.Ignore())
                .ForMember(m => m.Members, o => o.MapFrom(vm => (vm.AssignedUserIds ?? new int[0]).Select(id => new GroupMembershipInfo { Id = id })))
                .ForMember(m => m.InternalNumbers, o => o.Ignore())
                .ForMember(m => m.PublicNumbers, o => o.Ignore())
                .ForMember(m => m.AlternativeNumbers, o => o.Ignore())
                .ForMember(m => m.IsEveryoneGroup, o => o.Ignore());
            // Null members become an empty id array rather than null.
            CreateMap<GroupFullInfo, EditGroupModel>()
                .ForMember(m => m.MemberIds, o => o.MapFrom(g => g.Members == null ? new int[0] : g.Members.Select(member => member.Id).ToArray()));
        }
    }
}
