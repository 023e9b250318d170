using System;
using System.Xml.Serialization;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Plugin
{
    [Serializable]
    public class PluginMethodResult
    {
        /// <summary>
        /// The strings start empty instead of null so callers can use them without null checks;
        /// Success starts false until a method sets it.
        /// </summary>
        public PluginMethodResult()
        {
            Message = string.Empty;
            ActionName = string.Empty;
            ResultCode = 0;
        }

        /// <summary>
        /// Success indicates a method call could be executed successfully.
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// The ActionName is optional.
        /// </summary>
        public string ActionName { get; set; }

        /// <summary>
        /// The ResultCode is optional.
        /// </summary>
        public int ResultCode { get; set; }

        /// <summary>
        /// The Message is optional and can be used to provide an additional information to the user.
        /// </summary>
        public string Message { get; set; }
    }
}
