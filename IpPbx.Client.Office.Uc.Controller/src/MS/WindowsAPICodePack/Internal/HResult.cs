namespace MS.WindowsAPICodePack.Internal
{
    /// <summary>
    /// Represents the Win32 result values.
    /// </summary>
    public enum HResult
    {
        /// <summary>
        /// Successful result.
        /// </summary>
        Ok = 0x0,

        /// <summary>
        /// The success return value is false.
        /// </summary>
        False = 0x1,

        /// <summary>
        /// The parameter is incorrect.
        /// </summary>
        InvalidArguments = unchecked((int)0x80070057),

        /// <summary>
        /// Allocation failure; the same value as E_OUTOFMEMORY, returned when memory or buffers
        /// cannot be obtained.
        /// </summary>
        OutOfMemory = unchecked((int)0x8007000E),

        /// <summary>
        /// No such interface supported.
        /// </summary>
        NoInterface = unchecked((int)0x80004002),

        /// <summary>
        /// Unspecified error
        /// </summary>
        Fail = unchecked((int)0x80004005),

        /// <summary>
        /// Element not found.
        /// </summary>
        ElementNotFound = unchecked((int)0x80070490),

        /// <summary>
        /// TypeElementNotFoundException.
        /// </summary>
        TypeElementNotFound = unchecked((int)0x8002802B),

        /// <summary>
        /// No object was found.
        /// </summary>
        NoObject = unchecked((int)0x800401E5),

        /// <summary>
        /// Operation was canceled by the user.
        /// </summary>
        Win32ErrorCanceled = 1223,

        /// <summary>
        /// The operation was canceled by the user.
        /// </summary>
        Canceled = unchecked((int)0x800704C7),

        /// <summary>
        /// The requested resource is in use.
        /// </summary>
        ResourceInUse = unchecked((int)0x800700AA),

        /// <summary>
        /// Access denied
        /// </summary>
        AccessDenied = unchecked((int)0x80030005),
    }
}
