/*
 * Logging contract with four message levels from Debug to Error, plus Exception, which pairs an
 * Exception object with the message.
 */
using System;

namespace IpPbx.UC.ManagementAPI.Client.RequestsBase
{
    public interface IRestApiLogging
    {
        void Debug(string message);
        void Info(string message);
        void Warning(string message);
        void Error(string message);
        void Exception(Exception ex, string message);
    }
}
