using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Internal and public number handling plus trunk number ranges.
    /// </summary>
    public interface INumbersService
    {
        Task<string> GetNextAvailableNumber();
        Task<IList<string>> GetPublicNumberSuggestions(string internalNumber, string externalNumber);
        /// <summary>
        /// internalNumberId is nullable so a number not yet saved can be validated. The result is a
        /// string, unlike the public number check, which returns a result object.
        /// </summary>
        Task<string> ValidateInternalNumber(string internalNumber, int? internalNumberId);
        /// <summary>
        /// internalNumberId is nullable, so a public number can be checked before any internal
        /// number record exists.
        /// </summary>
        Task<PublicNumberValidationResult> IsValidPublicNumber(string publicNumber, int? internalNumberId);
        /// <summary>
        /// Returns a string rather than a bool or a result object.
        /// </summary>
        Task<string> CheckPublicNumberLength(string publicNumber);
        Task<bool> IsValidNumber(string number);

        /// <summary>
        /// Retrieves number ranges configured for a particular trunk.
        /// </summary>
        /// <param name="trunkId">The id of the trunk to retrieve number ranges for.</param>
        /// <returns>A collection of number ranges.</returns>
        /// <exception cref="ObjectNotFoundException">When trunk cannot be found.</exception>
        Task<IEnumerable<NumberRange>> GetNumberRanges(int trunkId);

        /// <summary>
        /// Retrieves the public number ranges.
        /// </summary>
        Task<IEnumerable<NumberRangeInfo>> GetPublicNumberRanges();

        /// <summary>
        /// Update a number range in a telephony provider trunk.
        /// </summary>
        /// <param name="trunkId">The id of the trunk to containing the number range to update.</param>
        /// <param name="numberRangeId">The id of the number range to update.</param>
        /// <param name="numberRange">The number range information to use for the update.</param>
        /// <returns>A task which represents the update operation.</returns>
        /// <exception cref="ValidationException">
        /// Is thrown when the number range information is invalid.
        /// The number range parameters are invalid when one of the following evaluates to true:
        /// - the number range's internal digits provisioned is less than zero.
        /// - the number range's public digits provisioned is less than zero.
        /// - the number range's public digits provisioned if greater than the allowed public digits provisioned for its associated PRIVATE_NUMBER_NETWORK configuration。
        /// - the number range's internal digits provisioned is greater than 'maxInternalNumberDigits' (100).
        /// - the number range's public digits provisioned is greater than 'maxPublicNumberDigits' (100).
        /// - the internal block number is less than zero."
        /// - the internal digits provisioned is zero and the public digits provisioned are greater than zero.
        /// </exception>
        /// <exception cref="PreConditionException">Is thrown when the trunk with id trunkId does not have a configuration of NumberRangeProvSimple.</exception>
        /// <exception cref="ObjectNotFoundException">Is thrown when trunk with id trunkId cannot be found.</exception>
        Task<object> PutNumberRanges(int trunkId, int numberRangeId, NumberRange numberRange);

        /// <summary>
        /// Adds a number range to a telephony provider trunk.
        /// </summary>
        /// <param name="trunkId">The id of the trunk to add the number range to.</param>
        /// <param name="numberRange">The number range information to add.</param>
        /// <returns>A task which represents the add operation.</returns>
        /// <exception cref="ValidationException">
        /// Is thrown when the number range information is invalid.
        /// The number range parameters are invalid when one of the following evaluates to true:
        /// - the number range's internal digits provisioned is less than zero.
        /// - the number range's public digits provisioned is less than zero.
        /// - the number range's public digits provisioned if greater than the allowed public digits provisioned for its associated PRIVATE_NUMBER_NETWORK configuration。
        /// - the number range's internal digits provisioned is greater than 'maxInternalNumberDigits' (100).
        /// - the number range's public digits provisioned is greater than 'maxPublicNumberDigits' (100).
        /// - the internal block number is less than zero."
        /// - the internal digits provisioned is zero and the public digits provisioned are greater than zero.
        /// </exception>
        /// <exception cref="PreConditionException">Is thrown when the trunk with id trunkId does not have a configuration of NumberRangeProvSimple.</exception>
        /// <exception cref="ObjectNotFoundException">Is thrown when trunk with id trunkId cannot be found.</exception>
        Task<object> PostNumberRanges(int trunkId, NumberRange numberRange);

        /// <summary>
        /// Deletes a number range from a telephony provider trunk.
        /// </summary>
        /// <param name="trunkId">The id of the trunk containing the number range to delete.</param>
        /// <param name="numberRangeId">The id of the number range to delete.</param>
        /// <returns>A task which represents the delete operation.</returns>
        /// <exception cref="PreConditionException">Is thrown when the trunk with id trunkId does not have a configuration of NumberRangeProvSimple.</exception>
        /// <exception cref="ObjectNotFoundException">Is thrown when trunk with id trunkId cannot be found or the number range with id numberRangeId cannot be found.</exception>
        Task<object> DeleteNumberRanges(int trunkId, int numberRangeId);

        /// <summary>
        /// Validates a number range proposal and returns an array of strings. The put and post
        /// calls enforce digit counts from 0 to 100, for example 101 internal digits is rejected,
        /// as is 0 internal digits with 1 public digit.
        /// </summary>
        Task<string[]> NumberRangesValidation(NumberRangeValidation numberRangeValidation);

        /// <summary>
        /// includeFaxNumbers defaults to false, so callers get fax numbers only by passing true.
        /// </summary>
        Task<IEnumerable<InternalNumberInfo>> GetInternalNumbers(bool includeFaxNumbers = false);

        /// <summary>
        /// Retrieves the restricted internal numbers usage data.
        /// </summary>
        Task<List<RestrictedInternalNumberUsageModel>> GetRestrictedInternalNumbersUsage();
    }
}
