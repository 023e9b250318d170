namespace IpPbx.UC.Portal.ErrorHandlers
{
    using System.Text.RegularExpressions;
    using IpPbx.UC.Portal.Resources;

    /// <summary>
    /// The Base error handler for user and group operations.
    /// </summary>
    internal abstract class BaseUserGroupErrorHandler
    {
        /// <summary>
        /// Gets the default create error message.
        /// </summary>
        protected abstract string DefaultCreateErrorMessage { get; }
        /// <summary>
        /// Gets the name conflict error message.
        /// </summary>
        protected abstract string NameConflictErrorMessage { get; }
        /// <summary>
        /// Gets the conflict message.
        /// </summary>
        /// <param name="message">The error message returned by the server.</param>
        /// <returns>The portal message that describes the conflict.</returns>
        public string GetConflictMessage(string message)
        {
            string portalMessage = string.Empty;

            if (string.IsNullOrEmpty(portalMessage))
            {
                // The name pattern is tested first, and it also matches messages like "User with
                // email x with name y already exists".
                Regex nameConflictRegex = new Regex(".* with name .* already exists", RegexOptions.IgnoreCase);

                Regex emailConflictRegex = new Regex("User with email .* already exists", RegexOptions.IgnoreCase);

                if (nameConflictRegex.IsMatch(message))
                {
                    portalMessage = NameConflictErrorMessage;
                }
                else if (emailConflictRegex.IsMatch(message))
                {
                    portalMessage = Resources.CreateUser_Validation_EmailAlreadyExists;
                }
                else if (message.Contains("NotFree"))
                { 
                    portalMessage = Resources.InternalNumber_Validation_NumberAlreadyExists;
                }
                else if(message.Contains("The operation exceeds the maximum User limitation of a feature profile."))
                {
                    portalMessage = Resources.CreateUser_Validation_UserProfileLimitation;
                }
                else
                {
                    // Anything unrecognized falls back to the subclass's generic create error. A
                    // null message throws at IsMatch.
                    portalMessage = DefaultCreateErrorMessage;
                }
            }

            return portalMessage;
        }
    }
}
