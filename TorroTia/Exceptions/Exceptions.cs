using System;

namespace TorroTia.Exceptions
{
    /// <summary>Invalid or incomplete configuration data (e.g. a mandatory member left null).</summary>
    public class SConfigDataException : SSoapException
    {
        public SConfigDataException(string message) : base(message) { }
        public SConfigDataException(SMessageResources resource, params object[] args) : base(resource, args) { }
    }

    /// <summary>An argument the server or the library refuses.</summary>
    public class SArgumentException : SSoapException
    {
        public SArgumentException(string message) : base(message) { }
        public SArgumentException(SMessageResources resource, params object[] args) : base(resource, args) { }
    }

    /// <summary>A fault in the calling code (a call the library does not allow).</summary>
    public class SSystemCodeException : SSoapException
    {
        public SSystemCodeException(string message) : base(message) { }
    }

    /// <summary>A failure of the system: the server, its data or the connection to it.</summary>
    public class SSystemException : SSoapException
    {
        public SSystemException(string message) : base(message) { }
        public SSystemException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>A configuration value the library cannot use.</summary>
    public class SConfigException : SSoapException
    {
        public SConfigException(string message) : base(message) { }

        /// <param name="localized">true when the message is already a localized text.</param>
        public SConfigException(string message, bool localized) : base(message) { }
    }

    /// <summary>A request that got no answer in time.</summary>
    public class STimeoutException : SSoapException
    {
        public STimeoutException(string message) : base(message) { }

        /// <param name="requestSent">true when the request reached the server and only the answer is missing.</param>
        public STimeoutException(bool requestSent, SMessageResources resource, params object[] args)
            : base(resource, args)
        {
            RequestSent = requestSent;
        }

        public bool RequestSent { get; private set; }
    }

    /// <summary>A security failure.</summary>
    public class SSecurityException : SSoapException
    {
        public SSecurityException(string message) : base(message) { }
    }

    /// <summary>Access refused: wrong login, locked account, a password to change, or a right the user lacks.</summary>
    public class SSecurityAccessException : SSoapException
    {
        public enum AccessErr
        {
            OnlyForAdmins,
            g_ERROR_LOGON_WRONG_PASSWORD,
            g_ERROR_LOGON_WRONG_DIR_LOGIN,
            g_ERROR_USER_ACCOUNT_LOCKED,
            g_ERROR_PASSWORD_MUST_BE_CHANGED,
        }

        public SSecurityAccessException(AccessErr errorCode, string message)
            : base(message)
        {
            ErrorCode = errorCode;
        }

        public SSecurityAccessException(AccessErr errorCode, SMessageResources resource, params object[] args)
            : base(resource, args)
        {
            ErrorCode = errorCode;
        }

        public AccessErr ErrorCode { get; private set; }

        /// <summary>With g_ERROR_PASSWORD_MUST_BE_CHANGED: whether a password policy applies to the new password.</summary>
        public bool PasswordPolicyEnabled { get; set; }
    }

    /// <summary>A database failure of the user data.</summary>
    public class UserDbException : SSoapException
    {
        public enum Err
        {
            DbError,
            DatabaseProblem,
            DbTryToOverwrite,
            NoDataChanged,
        }

        public UserDbException(Err error, string message)
            : base(message)
        {
            Error = error;
        }

        public UserDbException(Exception innerException)
            : base(innerException.Message, innerException)
        {
            Error = Err.DatabaseProblem;
        }

        public Err Error { get; private set; }
    }

    public enum UserCertificateError
    {
        InvalidUserCertificate,
    }

    /// <summary>A user certificate the server refuses.</summary>
    public class UserCertificateException : SSoapException
    {
        public UserCertificateException(UserCertificateError errorCode, string message)
            : base(message)
        {
            ErrorCode = errorCode;
        }

        public UserCertificateError ErrorCode { get; private set; }
    }
}
