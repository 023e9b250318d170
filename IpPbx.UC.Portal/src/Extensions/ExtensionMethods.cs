namespace IpPbx.UC.Portal.Extensions
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using IpPbx.UC.Portal.Models.Shared;
    using ManagementAPI.Services;
    using Resources;
    using Logging;

    /// <summary>
    /// DateTime extensions.
    /// </summary>
    public static class DateTimeExtensions
    {
        /// <summary>
        /// The date time format.
        /// </summary>
        private const string dateTimeFormat = "dd MMMM yyyy";

        /// <summary>
        /// Converts nullable DateTime to localized string.
        /// </summary>
        /// <param name="dateTime">The date time.</param>
        /// <returns>Formatted date.</returns>
        public static string Localize(this DateTime? dateTime)
        {
            if (!dateTime.HasValue)
            {
                return string.Empty;
            }

            // The date is formatted with the UI culture, giving for example "05 March 2024" with
            // English names.
            return dateTime.Value.ToString(dateTimeFormat, Thread.CurrentThread.CurrentUICulture);
        }
    }

    /// <summary>
    /// INumbersService extensions.
    /// </summary>
    public static class NumbersServiceExtensions
    {
        private static ILogger logger = LogManager.GetLogger(typeof(NumbersServiceExtensions));
        /// <summary>
        /// Gets the free number
        /// </summary>
        /// <param name="numbersService">ManagementAPI INumbersService</param>
        /// <param name="viewModel">Internal number view mapping</param>
        /// <returns>Task for PopulateNextFreeNumber</returns>
        public static async Task PopulateNextFreeNumber(this INumbersService numbersService, ICreateNumberMapping viewModel)
        {
            string internalNumber = string.Empty;

            try
            {
                internalNumber = await numbersService.GetNextAvailableNumber();
            }
            catch (Exception ex)
            {
                // A failure is logged and turned into a form message rather than rethrown, so the
                // view can still render.
                logger.Error("PopulateNextFreeNumber failed", ex);
                viewModel.InternalNumberErrorMessage = Resources.InternalNumber_Validation_NoFreeNumber;
            }

            // An empty result, or a failure, leaves the view model number untouched and skips the
            // public number suggestions.
            if (!string.IsNullOrEmpty(internalNumber))
            {
                viewModel.InternalNumber = internalNumber;

                viewModel.SuggestedPublicNumbers =
                    await numbersService.GetPublicNumberSuggestions(viewModel.InternalNumber);
            }
        }
    }
}
