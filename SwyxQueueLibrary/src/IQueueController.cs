/*
 * Declares the COM-visible contract for managing queues, the calls in them, named properties at
 * call, queue and global scope, group membership and log entries. Every method returns an int, and
 * values read back reach the caller through ref parameters.
 */
using System;

using System.Runtime.InteropServices;

namespace SwyxQueueLibrary
{
    /// <summary>
    /// The fixed Guid gives COM clients a stable interface identity, so changing it breaks clients
    /// bound to the old one.
    /// </summary>
    [Guid("F5B47F77-468B-45c7-A80C-6F41C99B7944")]
    [ComVisible(true)]
    public interface IQueueController
    {
        // Global Finctions:
        int GetLicense(ref string License);
        int GetVersion(ref string Version);

        int CreateQueue(string QueueID, string QueueName, int QueueSize);
        int DeleteQueue(string QueueID);
        int GetQueueAttributes(string QueueID, ref string QueueName, ref int QueueSize, ref int ActQueueSize);
        int SetQueueAttributes(string QueueID, string QueueName, int QueueSize);
        int AddCallToQueue(string QueueID, int CallID, int Position);
        int RemoveCallFromQueue(string QueueID, int CallID);
        /// <summary>
        /// PropertyValue is ref so the read value can be written back to the caller, and
        /// DefaultValue is passed as a separate input.
        /// </summary>
        int GetCallProperty(string QueueID, int CallID, string PropertyName, ref object PropertyValue, object DefaultValue);
        int SetCallProperty(string QueueID, int CallID, string PropertyName, object PropertyValue);
        int GetQueueProperty(string QueueID, string PropertyName, ref object PropertyValue, object DefaultValue);
        int SetQueueProperty(string QueueID, string PropertyName, object PropertyValue);
        int GetGlobalProperty(string PropertyName, ref object PropertyValue, object DefaultValue);
        int SetGlobalProperty(string PropertyName, object PropertyValue);

        int AddUserToGroup(string UserName, string GroupName, int MaxMembers, int Logging);
        int RemoveUserFromGroup(string UserName, string GroupName, int MinMembers, int Logging);

        /// <summary>
        /// CallId is a string here, while the call methods above take an int CallID.
        /// </summary>
        int LogString(string CallId, string LogEntry);
    }
}
