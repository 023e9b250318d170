/*
 * Provides remote-validation and helper endpoints for internal and public numbers. Each validation
 * action asks the numbers service, turns its result code or flags into a localized message, and
 * answers JSON true when valid or the message string otherwise; exceptions become an ErrorResult
 * with the generic API error text. Multi-number input arrives as one text plus a separator and is
 * split by GetPublicNumbers. It is then either validated number by number until the first failure,
 * or checked for length with every mismatch collected into one confirmation message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// The class-level roles admit read-only number admins and users acting on themselves;
    /// individual actions restrict further with their own AuthorizeRole lists.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole("NumberAdminRO", "NumberAdminRW", "UserSelf")]
    public class NumbersController : BaseController
    {
        #region private fields

        private readonly INumbersService numbersService;
        private static ILogger logger = LogManager.GetLogger(typeof(NumbersController));

        #endregion

        #region constructor

        public NumbersController(INumbersService numbersService, IMapper mapper)
            : base(mapper)
        {
            this.numbersService = numbersService;
        }

        #endregion

        [AuthorizeRole("NumberAdminRW", "UserAdminRW")]
        public async Task<ActionResult> IsValidInternalNumber(string internalNumber, int? internalNumberId)
        {
            logger.LogMethodEnter("IsValidInternalNumber");
            try
            {
                string validationMessage = string.Empty;
                // Null, empty or whitespace-only input never reaches the service and is reported
                // immediately as an invalid internal number.
                if (!string.IsNullOrWhiteSpace(internalNumber))
                {
                    validationMessage = GetInternalNumberValidationMessage(await numbersService.ValidateInternalNumber(internalNumber, internalNumberId));
                }
                else
                {
                    validationMessage = Resources.Resources.CreateUser_Validation_InvalidInternalNumber;
                }
                // An empty message means valid; otherwise the message string is returned as the
                // validation error.
                var result = string.IsNullOrEmpty(validationMessage) ? Json(true, JsonRequestBehavior.AllowGet) : Json(validationMessage, JsonRequestBehavior.AllowGet);
                logger.LogMethodLeaving("IsValidInternalNumber");
                return result;
            }
            catch (Exception ex)
            {
                logger.Error("IsValidInternalNumber", ex);
                return ErrorResult(Resources.Resources.Common_ApplicationApiError);
            }
        }

        /// <summary>
        /// Maps service result codes to messages, with "OK" meaning valid. "IncorrectFormat" and
        /// any unrecognised code share the generic invalid-number message.
        /// </summary>
        private string GetInternalNumberValidationMessage(string validationResult)
        {
            switch (validationResult)
            {
                case "OK":
                    return string.Empty;
                case "NotFree":
                    return Resources.Resources.Number_Validation_NumberAlreadyExists;
                case "PublicAccesPrefixCollision":
                    return Resources.Resources.InternalNumber_Validation_PublicAccesPrefixCollision;
                case "TrunkSelectionPrefixCollision":
                    return Resources.Resources.InternalNumber_Validation_TrunkSelectionPrefixCollision;
                case "OutOfRange":
                    return Resources.Resources.InternalNumber_Validation_NotInRange;
                case "IncorrectFormat":
                default:
                    return Resources.Resources.CreateUser_Validation_InvalidInternalNumber;
            }
        }

        [AuthorizeRole("NumberAdminRW", "UserAdminRW")]
        public async Task<ActionResult> IsValidPublicNumber(string publicNumber, int? internalNumberId = null)
        {
            logger.LogMethodEnter("IsValidPublicNumber");
            try
            {
                var validationMessage = await ValidatePublicNumber(publicNumber, internalNumberId);
                logger.LogMethodLeaving("IsValidPublicNumber");
                return string.IsNullOrEmpty(validationMessage) ? Json(true, JsonRequestBehavior.AllowGet) : Json(validationMessage, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                logger.Error("IsValidPublicNumber", ex);
                return ErrorResult(Resources.Resources.Common_ApplicationApiError);
            }
        }

        public async Task<ActionResult> IsValidNumber(string number)
        {
            logger.LogMethodEnter("IsValidNumber");
            try
            {
                // The service answers only true or false, so there is a single failure message.
                var validationResult = await numbersService.IsValidNumber(number);
                logger.LogMethodLeaving("IsValidNumber");
                if (!validationResult)
                {
                    return Json(Resources.Resources.Common_Validation_InternalNumber, JsonRequestBehavior.AllowGet);
                }
                return Json(true, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                logger.Error("IsValidNumber", ex);
                return ErrorResult(Resources.Resources.Common_ApplicationApiError);
            }
        }

        [AuthorizeRole("NumberAdminRW")]
        public async Task<ActionResult> AreValidPublicNumbers(string publicNumbersText, string publicNumbersSeparator, int? internalNumberId)
        {
            logger.LogMethodEnter("AreValidPublicNumbers");
            try
            {
                // The input is split first; an empty array produces no service calls and validates
                // as true.
                var publicNumbers = GetPublicNumbers(publicNumbersText, publicNumbersSeparator);
                var validationMessage = await ValidatePublicNumbers(publicNumbers, internalNumberId);
                logger.LogMethodLeaving("AreValidPublicNumbers");
                return string.IsNullOrEmpty(validationMessage) ? Json(true, JsonRequestBehavior.AllowGet) : Json(validationMessage, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                logger.Error("IsValidPublicNumber", ex);
                return ErrorResult(Resources.Resources.Common_ApplicationApiError);
            }
        }

        /// <summary>
        /// Walks the numbers in order and stops at the first failure, whether a duplicate or a
        /// failed service check; each number awaits its own service call in turn. The index
        /// advances only on success, so after the loop it points at the failing entry. For example,
        /// with ["100","200","100"], the duplicate test at index 0 finds "100" again at position 2,
        /// and the error names "100" without calling the service.
        /// </summary>
        private async Task<string> ValidatePublicNumbers(string[] publicNumbers, int? internalNumberId)
        {
            var validationMessage = string.Empty;
            var index = 0;
            while (string.IsNullOrEmpty(validationMessage) && index < publicNumbers.Length)
            {
                // The search starts at index + 1, so any hit is a later repeat of the current
                // number; the earlier occurrence is the one reported.
                if (Array.IndexOf(publicNumbers, publicNumbers[index], index + 1) > index)
                {
                    validationMessage = Resources.Resources.PublicNumber_Validation_NotUniqueNumber;
                }
                if (string.IsNullOrEmpty(validationMessage))
                {
                    validationMessage = await ValidatePublicNumber(publicNumbers[index], internalNumberId);
                }
                if (string.IsNullOrEmpty(validationMessage))
                {
                    index++;
                }
            }
            // When no failure occurred, index equals the array length, but it is not read because
            // the message is empty.
            return !string.IsNullOrEmpty(validationMessage) ?
                string.Format(Resources.Resources.PublicNumbers_Validation_ErrorMessage, publicNumbers[index], validationMessage) :
                string.Empty;
        }

        /// <summary>
        /// The flags are checked in a fixed order: format, then availability, then whether the
        /// number is allowed. Only the first failing check is reported, so a badly formatted number
        /// that is also taken shows the format message.
        /// </summary>
        private async Task<string> ValidatePublicNumber(string publicNumber, int? internalNumberId)
        {
            var validationMessage = string.Empty;
            var result = await numbersService.IsValidPublicNumber(publicNumber, internalNumberId);
            if (!result.HasCorrectFormat)
            {
                validationMessage = Resources.Resources.PublicNumber_Validation_InvalidPublicNumber;
            }
            else if (!result.IsFree)
            {
                validationMessage = Resources.Resources.Number_Validation_NumberAlreadyExists;
            }
            else if (!result.IsAllowed)
            {
                validationMessage = Resources.Resources.PublicNumber_Validation_PublicNumberNotAllowed;
            }
            return validationMessage;
        }

        [HttpGet]
        [AuthorizeRole("NumberAdminRW", "UserAdminRW")]
        public async Task<ActionResult> GetPublicNumberSuggestions(string internalNumber)
        {
            try
            {
                logger.LogMethodEnter("GetPublicNumberSuggestions");
                // The second argument is passed as an empty string.
                var suggestions = await numbersService.GetPublicNumberSuggestions(internalNumber, "");
                logger.LogMethodLeaving("GetPublicNumberSuggestions");
                return SuccessResult(suggestions);
            }
            catch (Exception ex)
            {
                logger.Error("GetPublicNumberSuggestions", ex);
                return ErrorResult(Resources.Resources.Common_ApplicationApiError);
            }
        }

        [AuthorizeRole("NumberAdminRW", "UserAdminRW")]
        public async Task<ActionResult> CheckPublicNumbersLength(string publicNumbersText, string separator)
        {
            logger.LogMethodEnter("CheckPublicNumbersLength");
            try
            {
                var publicNumbers = GetPublicNumbers(publicNumbersText, separator);
                var inconsistentNumbers = await GetInconsitentNumbers(publicNumbers);
                // Any number with a length mismatch makes ok false. The response is still a
                // SuccessResult, carrying ok and the combined message rather than an error.
                var ok = inconsistentNumbers.Keys.Count == 0;
                var message = !ok ? GetInconsistentNumbersMessage(inconsistentNumbers) : string.Empty;
                return SuccessResult(ok, message);
            }
            catch (Exception ex)
            {
                logger.Error("CheckPublicNumbersLength", ex);
                return ErrorResult(Resources.Resources.Common_ApplicationApiError);
            }
        }

        /// <summary>
        /// Numbers with an incorrect format are skipped silently here; only well-formed numbers get
        /// a length check. Each result other than "AsExpected" is recorded against its number. A
        /// number listed twice that fails the length check makes Add throw, and
        /// CheckPublicNumbersLength turns that into the generic API error.
        /// </summary>
        private async Task<Dictionary<string, string>> GetInconsitentNumbers(string[] publicNumbers)
        {
            var inconsistentNumbers = new Dictionary<string, string>();
            foreach (var publicNumber in publicNumbers)
            {
                var validationResult = await numbersService.IsValidPublicNumber(publicNumber, null);
                if (validationResult.HasCorrectFormat)
                {
                    var testResult = await numbersService.CheckPublicNumberLength(publicNumber);
                    if (testResult != "AsExpected")
                    {
                        inconsistentNumbers.Add(publicNumber, testResult);
                    }
                }
            }
            return inconsistentNumbers;
        }

        private string GetInconsistentNumbersMessage(Dictionary<string, string> inconsistentNumbers)
        {
            StringBuilder message = new StringBuilder();
            foreach (var publicNumber in inconsistentNumbers.Keys)
            {
                // Only "Shorter" gets the short-number text; every other recorded result is
                // reported as too long.
                if (inconsistentNumbers[publicNumber] == "Shorter")
                {
                    message.AppendLine(string.Format(Resources.Resources.PublicNumber_Validation_ShortNumber, publicNumber));
                }
                else
                {
                    message.AppendLine(string.Format(Resources.Resources.PublicNumber_Validation_LongNumber, publicNumber));
                }
            }
            // The confirmation line is always appended after the per-number lines.
            message.AppendLine(Resources.Resources.PublicNumber_ConfirmationMessage);
            return message.ToString();
        }

        /// <summary>
        /// Without a separator, the whole text is one number and is not trimmed, while null or
        /// empty text gives an empty array. With a separator, empty pieces are dropped and the rest
        /// are trimmed, except whitespace-only pieces, which are kept as they are. For example,
        /// "123, 456,,789" split on "," gives ["123","456","789"].
        /// </summary>
        private string[] GetPublicNumbers(string publicNumbersText, string separator)
        {
            if (string.IsNullOrEmpty(separator))
            {
                if (string.IsNullOrEmpty(publicNumbersText))
                {
                    return new string[0];
                }
                return new[] { publicNumbersText };
            }
            else
            {
                return publicNumbersText.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => string.IsNullOrWhiteSpace(s) ? s : s.Trim())
                    .ToArray();
            }
        }
    }
}
