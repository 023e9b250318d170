using System.Runtime.Serialization;

namespace TorroTia.Exceptions
{
    /// <summary>
    /// The detail of a configuration server's fault (FaultException&lt;TException&gt;): which of the
    /// library's exceptions the server raised, its message, its message resource and its error
    /// code. SSoapException.getException turns it back into that exception.
    /// </summary>
    [DataContract(Name = "TException", Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
    public class TException : IExtensibleDataObject
    {
        /// <summary>The exception's class name, e.g. "SConfigDataException".</summary>
        [DataMember]
        public string ExceptionType { get; set; }

        [DataMember]
        public string Message { get; set; }

        /// <summary>The SMessageResources name the message was made from, if any.</summary>
        [DataMember]
        public string MessageResource { get; set; }

        /// <summary>The error code of the exceptions that carry one (AccessErr, UserDbException.Err, UserCertificateError).</summary>
        [DataMember]
        public int ErrorCode { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
