/*
 * Builds the user list for desk phone assignment: all users sorted by name, with a "not assigned"
 * entry using UserID 0 placed first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;
using IpPbx.UC.ManagementAPI.Services;

namespace IpPbx.UC.Portal.Infrastructure.Extensions;

public static class UsersServiceExtensions
{
    private const int unassignedUserId = 0;
    
    public static async Task<IEnumerable<UserWebInfo>> GetDeskphoneUserList(this IUsersService usersService)
    {
        var users = await usersService.GetUsersAsync();
        // Sorting happens before the placeholder is added, so the placeholder stays at the top
        // whatever its localized name is.
        users = users.OrderBy(user => user.Name).ToList();                        
        users = users.Prepend(new UserWebInfo { UserID = unassignedUserId, Name = Resources.Resources.DeskPhones_User_NotAssigned });
        
        return users;
    }
}
