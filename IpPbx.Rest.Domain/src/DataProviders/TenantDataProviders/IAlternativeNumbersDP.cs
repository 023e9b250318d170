/*
 * Manages alternative numbers for users and groups with mirrored method sets. Each owner can read
 * its list, replace the list through an Edit call that returns a collection, or add and delete a
 * single entry identified by its internal number string.
 */
using IpPbx.Rest.Domain.TenantDomain;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IAlternativeNumbersDP
    {
        ICollection<AlternativeNumber> GetUserAlternativeNumbers(int userId);

        ICollection<AlternativeNumber> EditUserAlternativeNumbers(int userId, ICollection<AlternativeNumber> numbers);

        void AddUserAlternativeNumber(int userId, string internalNumber);

        void DeleteUserAlternativeNumber(int userId, string internalNumber);

        ICollection<AlternativeNumber> GetGroupAlternativeNumbers(int groupId);

        ICollection<AlternativeNumber> EditGroupAlternativeNumbers(int groupId, ICollection<AlternativeNumber> numbers);

        void AddGroupAlternativeNumber(int groupId, string internalNumber);

        void DeleteGroupAlternativeNumber(int groupId, string internalNumber);
    }
}
