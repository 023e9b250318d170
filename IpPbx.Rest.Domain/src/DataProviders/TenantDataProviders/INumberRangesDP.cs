using System.Collections.Generic;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Contract for public number ranges, each belonging to one trunk.
    /// </summary>
    public interface INumberRangesDP
    {
        /// <summary>
        /// Gets the list of number ranges for the speced trunk.
        /// </summary>
        /// <param name="trunkId">Trunk ID</param>
        /// <returns>Collection of number ranges</returns>
        DomainList<NumberRange> GetNumberRanges(int trunkId);

        /// <summary>
        /// Gets the specified number range.
        /// </summary>
        /// <param name="trunkId">Trunk ID</param>
        /// <param name="numberRangeId">Number range Id</param>
        /// <returns>Number range</returns>
        NumberRange GetNumberRangeById(int trunkId, int numberRangeId);

        /// <summary>
        /// Creates the number range.
        /// </summary>
        /// <param name="trunkId">Trunk ID</param>
        /// <param name="numberRange">NUmber range to be created</param>
        /// <returns>Created number range ID</returns>
        int CreateNumberRange(int trunkId, NumberRange numberRange);

        /// <summary>
        /// Edits the number range.
        /// </summary>
        /// <param name="trunkId">Trunk ID</param>
        /// <param name="numberRangeId">Number range Id</param>
        /// <param name="numberRange">New values for the number range</param>
        /// <returns>True, if the number range modification was succesfull</returns>
        bool EditNumberRange(int trunkId, int numberRangeId, NumberRange numberRange);

        /// <summary>
        /// Deletes the number range.
        /// </summary>
        /// <param name="trunkId">Trunk ID</param>
        /// <param name="numberRangeId">Number range Id</param>
        /// <returns>True, if the deletion was succesfull</returns>
        bool DeleteNumberRange(int trunkId, int numberRangeId);

        /// <summary>
        /// Get all Abandoned Public Numbers
        /// </summary>
        /// <param name="numberRangeValidation"></param>
        /// <returns></returns>
        List<string> GetAbandonedPublicNumbers(NumberRangeValidation numberRangeValidation);
    }
}
