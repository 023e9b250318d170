/*
 * Declares phone number lookups and checks: the next free number, unassigned public numbers,
 * internal number infos, validation of internal and public numbers and of public number length,
 * and reads of public numbers and ranges.
 */
using System.Collections.Generic;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IPhoneNumberDP
    {
        string GetNextFreeNumber();

        List<string> GetPublicNumbersUnassigned(string internalNumber, string externalNumber);

        IEnumerable<InternalNumberInfo> GetInternalNumberInfos();
        
        /// <summary>
        /// internalNumberId defaults to null, so callers may omit it, while ValidatePublicNumber
        /// takes the same nullable ID with no default, so it must always be passed.
        /// </summary>
        InternalNumberValidationOutcome ValidateInternalNumber(string internalNumber, int? internalNumberId = null);
        PublicNumberValidationResult ValidatePublicNumber(string publicNumber, int? internalNumberId);
        
        PublicNumberLength CheckPublicNumberLength(string publicNumber);

        /// <summary>
        /// Returns all Public Number Ranges
        /// </summary>
        /// <returns></returns>
        DomainList<NumberRangeInfo> GetPublicNumberRanges();

        /// <summary>
        /// This method and GetPublicNumbers take tenantId explicitly, unlike the other members of
        /// this interface.
        /// </summary>
        PublicNumberInfo GetPublicNumberById(int tenantId, int numberId);

        DomainList<PublicNumberInfo> GetPublicNumbers(int tenantId, int page, int pageSize, string number);
    }
}
