/*
 * Validates a password string as a data annotation: it must be at least eight characters long and
 * contain at least three of four character kinds (upper case, lower case, digit, any other
 * character). IsValid runs the length check first, then the per-kind counters, and stores the
 * matching explanation in an instance field that FormatErrorMessage appends to the base message.
 * Two static helpers give callers the length test and the number of missing kinds without running
 * validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model.DataAnotations
{
    public class PasswordAttribute : ValidationAttribute
    {
        private const int MinimumLength = 8;
        private const int UpperCaseLength = 1;
        private const int LowerCaseLength = 1;
        private const int NonAlphaLength = 1;
        private const int NumericLength = 1;
        /// <summary>
        /// Holds the explanation from the most recent failed IsValid call; it starts empty and is
        /// not cleared on success, so FormatErrorMessage reflects the last failure seen by this
        /// instance.
        /// </summary>
        private string _message;

        public PasswordAttribute() : base()
        {
            _message = string.Empty;
        }

        public override string FormatErrorMessage(string name)
        {
            return base.FormatErrorMessage(name) + _message;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var password = value as string;
            if (null == password)
                return new ValidationResult("The password must be a string");

            if (password.Length < MinimumLength)
            {
                _message = " (Not enough chars.)";
                return new ValidationResult(_message);
            }

            // Counts how many of the four kinds occur at least once; for example "abcdefG1" has
            // lower case, upper case and a digit, giving 3 and passing, while "abcdefgh" gives 1
            // and fails.
            int presentKinds = 0;
            if (UpperCaseCount(password) >= UpperCaseLength)
                presentKinds++;

            if (LowerCaseCount(password) >= LowerCaseLength)
                presentKinds++;

            if (NumericCount(password) >= NumericLength)
                presentKinds++;

            if (NonAlphaCount(password) >= NonAlphaLength)
                presentKinds++;

            if (presentKinds < 3)
            {
                _message = " (Not enough different chars. The password must contain characters from at least 3 from the following character types: An upper case letter, a lower letter, digit or special characters)";
                return new ValidationResult(_message);
            }

            return ValidationResult.Success;
        }

        public static bool HasMinimumLength(string password)
        {
            if (password.Length < MinimumLength)
                return false;

            return true;
        }

        /// <summary>
        /// Returns how many of the four kinds are absent, the complement of the count IsValid
        /// builds: "abcdefG1" yields 1, so a result of 2 or more means IsValid would reject the
        /// password on the kinds rule.
        /// </summary>
        public static int GetNumOfCharCategories(string password)
        {
            int missingKinds = 0;
            if (UpperCaseCount(password) < UpperCaseLength)
                missingKinds++;

            if (LowerCaseCount(password) < LowerCaseLength)
                missingKinds++;

            if (NumericCount(password) < NumericLength)
                missingKinds++;

            if (NonAlphaCount(password) < NonAlphaLength)
                missingKinds++;

            return missingKinds;
        }

        private static int UpperCaseCount(string password)
        {
            int count = 0;
            for (int i = 0; i < password.Length; i++)
            {
                if (Char.IsUpper(password[i]))
                    count++;
            }
            return count;
        }

        private static int LowerCaseCount(string password)
        {
            int count = 0;
            for (int i = 0; i < password.Length; i++)
            {
                if (Char.IsLower(password[i]))
                    count++;
            }
            return count;
        }

        private static int NumericCount(string password)
        {
            int count = 0;
            for (int i = 0; i < password.Length; i++)
            {
                if (char.IsDigit(password[i]))
                    count++;
            }
            return count;
        }

        private static int NonAlphaCount(string password)
        {
            int count = 0;
            for (int i = 0; i < password.Length; i++)
            {
                // Anything that is neither a digit nor upper or lower case counts here, including
                // spaces, punctuation and letters that have no case.
                if (!char.IsDigit(password[i])
                    && !char.IsLower(password[i])
                    && !char.IsUpper(password[i]))
                    count++;
            }
            return count;
        }
    }
}
