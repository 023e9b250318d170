using System.Collections.Generic;
using IpPbx.Rest.Domain.ServiceProviderDomain;

namespace IpPbx.Rest.Domain.DataProviders.ServiceDataProviders
{
    /// <summary>
    /// Every operation is scoped by trunk id, and range ids are valid only within their trunk.
    /// </summary>
    public interface INumberRangesDP
    {
        /// <summary>
        /// Gets a list ranges for the trunk
        /// </summary>
        /// <param name="trunkId">Identifier for the trunk</param>
        List<NumberRange> GetNumberRanges(int trunkId);

        /// <summary>
        /// Gets a range for the trunk by trunkId and rangeId.
        /// </summary>
        /// <param name="trunkId">Identifier for the trunk</param>
        /// <param name="numberRangeId">Identifier for the number range</param>
        NumberRange GetNumberRangeById(int trunkId, int numberRangeId);

        /// <summary>
        /// Creates a new range for the trunk 
        /// </summary>
        /// <param name="trunkId">Identifier for the trunk</param>
        /// <param name="numberRange">Object containing number range parameters used for range creation</param>
        int CreateNumberRange(int trunkId, NumberRange numberRange);

        /// <summary>
        /// Creates a new range for the trunk 
        /// </summary>
        /// <param name="trunkId">Identifier for the trunk</param>
        /// <param name="numberRange">Object containing number range parameters used for range creation with the new signaling for public numbers</param>
        int CreateNumberRange(int trunkId, NumberRangeNew numberRange);

        /// <summary>
        /// Edits a range for the trunk by trunkId and rangeId
        /// </summary>
        /// <param name="trunkId">Identifier for the trunk</param>
        /// <param name="numberRangeId">Identifier for the number range</param>
        /// <param name="numberRange">Object containing number range parameters that need to be updated</param>
        bool EditNumberRange(int trunkId, int numberRangeId, NumberRange numberRange);

        /// <summary>
        /// Deletes a range for the trunk by trunkId and rangeId
        /// </summary>
        /// <param name="trunkId">Identifier for the trunk</param>
        /// <param name="numberRangeId">Identifier for the number range</param>
        bool DeleteNumberRange(int trunkId, int numberRangeId);

        /// <summary>
        /// Gets all numbers of the specified trunk which do not belong to any of the ranges of the trunk
        /// </summary>
        /// <param name="trunkId">Identifier for the trunk</param>
        ICollection<string> GetAbandonedPublicNumbers(int trunkId);

        /// <summary>
        /// Gets all numbers of the specified trunk which do not belong to the specified range
        /// </summary>
        /// <param name="trunkId">Identifier for the trunk</param>
        /// <param name="rangeId">Identifier for the number range</param>
        ICollection<string> GetAbandonedPublicNumbers(int trunkId, int rangeId);

        /// <summary>
        /// Gets all numbers of the specified trunk which do not belong to the specified range
        /// </summary>
        /// <param name="trunkId">Identifier for the trunk</param>
        /// <param name="rangeId">Identifier for the number range</param>
        /// <param name="numberRange">Number range which will be used in the operation</param>
        ICollection<string> GetAbandonedPublicNumbers(int trunkId, int rangeId, NumberRange numberRange);
    }
}
