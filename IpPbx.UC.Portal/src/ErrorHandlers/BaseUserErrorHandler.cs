namespace IpPbx.UC.Portal.ErrorHandlers
{
    using IpPbx.UC.Portal.Resources;

    /// <inheritdoc />
    /// <summary>
    /// The Base error handler for user operations.
    /// </summary>
    /// <seealso cref="IpPbx.UC.Portal.ErrorHandlers.BaseUserGroupErrorHandler" />
    internal abstract class BaseUserErrorHandler : BaseUserGroupErrorHandler
    {
        /// <summary>
        /// Gets the name conflict error message.
        /// </summary>
        protected override string NameConflictErrorMessage => Resources.CreateUser_Validation_DisplayNameAlreadyExists;
    }
}
