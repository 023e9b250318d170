/*
 * Wraps the number-related REST endpoints: the next free number, number range validation, range
 * create, update and delete per trunk, internal and public number checks, public number
 * suggestions, public ranges and restricted internal number usage. Each method creates a new
 * request object from the client factory, fills its parameter class from the method arguments,
 * awaits it and returns the response Value. Apart from unwrapping a Results collection for range
 * lists, only GetInternalNumbers and GetPublicNumberSuggestions change the data, one by filtering
 * and the other by copying into a list.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class NumbersService : BaseService, INumbersService
{
    public NumbersService(IClientFactory clientFactory) : base(clientFactory)
    { }

    public async Task<string> GetNextAvailableNumber()
    {
        var nextFreeNumber = await new NextFreeNumber(clientFactory).NextFreeNumber_GetAsync();

        return nextFreeNumber.Value;
    }

    public async Task<string[]> NumberRangesValidation(NumberRangeValidation numberRangeValidation)
    {
        // The whole validation object is posted, and the string array comes back as received
        // without being inspected here.
        var numberRangesValidation = await new NumberRanges(clientFactory).NumberRangesValidation_PostAsync(
            new NumberRanges.NumberRangesValidationPostAsyncParameters
            {
                NumberRangeValidation = numberRangeValidation
            });
        return numberRangesValidation.Value;
    }

    public async Task<IList<string>> GetPublicNumberSuggestions(string internalNumber, string externalNumber)
    {
        var matchingUnassignedPublicNumber = await new PublicNumbersSuggestion(clientFactory)
            .PublicNumbersSuggestion_GetMatchingUnassignedPublicNumberAsync(
                new PublicNumbersSuggestion.PublicNumbersSuggestionGetMatchingUnassignedPublicNumberParameters
                {
                    InternalNumber = internalNumber,
                    ExternalNumber = externalNumber
                });

        // ToList copies the returned sequence into a new list, so callers get an indexable IList.
        // A null Value would make ToList throw ArgumentNullException.
        return matchingUnassignedPublicNumber.Value.ToList();
    }

    public async Task<string> ValidateInternalNumber(string internalNumber, int? internalNumberId)
    {
        // internalNumberId may be null and is forwarded unchanged along with the number.
        var validationResult = await new InternalNumberValidation(clientFactory).InternalNumberValidation_GetAsync(new InternalNumberValidation.InternalNumberValidationGetParameters
        {
            InternalNumber = internalNumber,
            InternalNumberId = internalNumberId
        });

        return validationResult.Value;
    }

    public async Task<PublicNumberValidationResult> IsValidPublicNumber(string publicNumber, int? internalNumberId)
    {
        var validationResult = await new PublicNumberValidation(clientFactory).PublicNumberValidation_GetAsync(new PublicNumberValidation.PublicNumberValidationGetParameters
        {
            PublicNumber = publicNumber,
            InternalNumberId = internalNumberId
        });

        return validationResult.Value;
    }

    public async Task<bool> IsValidNumber(string number)
    {
        var validationResult = await new NumberValidation(clientFactory).NumberValidation_GetAsync(new NumberValidation.NumberValidationGetParameters
        {
            Number = number
        });

        return validationResult.Value;
    }

    public async Task<string> CheckPublicNumberLength(string publicNumber)
    {
        var validationResult = await new PublicNumberLengthValidation(clientFactory).PublicNumberLengthValidation_GetAsync(new PublicNumberLengthValidation.PublicNumberLengthValidationGetParameters
        {
            PublicNumber = publicNumber
        });

        return validationResult.Value;
    }

    /// <summary>
    /// includeFaxNumbers defaults to false, so callers who omit it get fax entries removed.
    /// </summary>
    public async Task<IEnumerable<InternalNumberInfo>> GetInternalNumbers(bool includeFaxNumbers = false)
    {
        var internalNumberInformationModels = await new InternalNumbers(clientFactory).InternalNumbers_GetAsync();

        // Filtering happens here after the full list is fetched. With three entries of which one
        // has IsFaxNumber set, the default call returns two and passing true returns all three.
        return includeFaxNumbers
                ? internalNumberInformationModels.Value.ToList()
                : internalNumberInformationModels.Value.Where(number => !number.IsFaxNumber).ToList();
    }

    public async Task<IEnumerable<NumberRange>> GetNumberRanges(int trunkId)
    {
        // Ranges are fetched per trunk, and only the Results of the returned collection are passed
        // on, so the rest of the collection wrapper is dropped.
        var numberRangesCollection = await new NumberRanges(clientFactory).NumberRanges_GetAsync(new NumberRanges.NumberRangesGetParameters
        {
            TrunkId = trunkId
        });

        return numberRangesCollection.Value.Results;
    }

    public async Task<IEnumerable<NumberRangeInfo>> GetPublicNumberRanges()
    {
        var numberRangesCollection = await new PublicNumberRanges(clientFactory).PublicNumberRanges_GetAsync();

        return numberRangesCollection.Value.Results;
    }

    /// <summary>
    /// Put, Delete and Post on number ranges return the response Value typed only as object, so
    /// callers must know its shape. Here the trunk id and range id together address the range.
    /// </summary>
    public async Task<object> PutNumberRanges(int trunkId, int numberRangeId, NumberRange numberRange)
    {
        var numberRangesCollection = await new NumberRanges(clientFactory).NumberRanges_PutAsync(
            new NumberRanges.NumberRangesPutParameters
            {
                TrunkId = trunkId,
                NumberRangeId = numberRangeId,
                NumberRange = numberRange
            });

        return numberRangesCollection.Value;
    }

    public async Task<object> DeleteNumberRanges(int trunkId, int numberRangeId)
    {
        var numberRangesCollection = await new NumberRanges(clientFactory).NumberRanges_DeleteAsync(
            new NumberRanges.NumberRangesDeleteParameters
            {
                TrunkId = trunkId,
                NumberRangeId = numberRangeId
            });

        return numberRangesCollection.Value;
    }

    public async Task<object> PostNumberRanges(int trunkId, NumberRange numberRange)
    {
        // Creating a range needs only the trunk id and the range body, and no range id is sent.
        var numberRangesCollection = await new NumberRanges(clientFactory).NumberRanges_PostAsync(
            new NumberRanges.NumberRangesPostParameters
            {
                TrunkId = trunkId,
                NumberRange = numberRange
            });

        return numberRangesCollection.Value;
    }

    public async Task<List<RestrictedInternalNumberUsageModel>> GetRestrictedInternalNumbersUsage()
    {
        // The list in the response is returned directly without copying.
        var restrictInternalNumberUsages = await new RestrictedInternalNumberUsages(clientFactory).RestrictedInternalNumberUsages_GetAsync();

        return restrictInternalNumberUsages.Value;
    }
}
