/*
 * Contract for fetching one user's phonebook, with a showHidden flag.
 */
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface IUserPhonebookDP
    {
        UserPhonebook GetUserPhonebook(int userId, bool showHidden);
    }
}
