/*
 * Fills a number-mapping view model with the next free internal number and with public number
 * suggestions for it. If fetching the free number fails, an error message is set on the model
 * instead and no suggestions are requested.
 */
using System;
using System.Threading.Tasks;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Infrastructure.Extensions;

public static class NumbersServiceExtensions
{
    private static ILogger logger = LogManager.GetLogger(typeof(NumbersServiceExtensions));
    
    public static async Task PopulateNextFreeNumber(this INumbersService numbersService, ICreateNumberMapping viewModel)
    {
        string freeNumber;
        
        try
        {
            freeNumber = await numbersService.GetNextAvailableNumber();
        }
        catch (Exception ex)
        {
            logger.Error("PopulateNextFreeNumber failed", ex);
            viewModel.InternalNumberErrorMessage = Resources.Resources.InternalNumber_Validation_NoFreeNumber;
            // An empty value signals the failure to the check below, which then skips filling the
            // model.
            freeNumber = string.Empty;
        }
        
        if (!string.IsNullOrEmpty(freeNumber))
        {
            viewModel.InternalNumber = freeNumber;
            // Runs only once an internal number is known. Exceptions from this call are not caught
            // here and reach the caller.
            viewModel.SuggestedPublicNumbers = await numbersService.GetPublicNumberSuggestions(viewModel.InternalNumber, "");
        }
    }
}
