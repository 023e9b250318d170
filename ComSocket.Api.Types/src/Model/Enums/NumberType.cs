using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>Defines the different types of phone numbers</summary>
    [ComVisible(true)]
    public enum NumberType
    {
        /// <summary>Undefined type</summary>
        Unknown = 0,

        /// <summary>Internal short number</summary>
        InternalNumber = 1,

        /// <summary>Public number</summary>
        PublicNumber = 2,

        /// <summary>External telephone number</summary>
        ExternalNumber = 3
    }
}
