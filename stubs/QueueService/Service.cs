// Stand-in for the queue SOAP web service: the operations that the call-queue library's proxy
// calls, answered from in-memory queues (with their calls in order), call, queue and global
// properties and user groups. It holds no licence key: GetLicense answers the licence text it was
// configured with (none by default).
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QueueService
{
    [XmlType(Namespace = "http://tempuri.org/")]
    public enum RESULT { Created, AlreadyExists, NotCreated, OK, NotOK, SizeExceeded, NotAllowed }

    public class Service
    {
        private class Queue
        {
            public string Name;
            public int Size;
            public readonly List<int> Calls = new List<int>();
            public readonly HashSet<int> PickedUp = new HashSet<int>();
            public readonly Dictionary<string, object> Properties = new Dictionary<string, object>();
            public readonly Dictionary<int, Dictionary<string, object>> CallProperties = new Dictionary<int, Dictionary<string, object>>();
        }

        private readonly string license;
        private readonly Dictionary<string, Queue> queues = new Dictionary<string, Queue>();
        private readonly Dictionary<string, object> globals = new Dictionary<string, object>();
        private readonly Dictionary<string, List<string>> groups = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        public Service(string license)
        {
            this.license = license ?? "";
        }

        public string GetLicense() { return license; }

        public string GetVersion() { return typeof(Service).Assembly.GetName().Version.ToString(); }

        public RESULT CreateQueue(string QueueID, string QueueName, int QueueSize)
        {
            if (string.IsNullOrEmpty(QueueID))
                return RESULT.NotCreated;
            if (queues.ContainsKey(QueueID))
                return RESULT.AlreadyExists;
            queues[QueueID] = new Queue { Name = QueueName, Size = QueueSize };
            return RESULT.Created;
        }

        public RESULT DeleteQueue(string QueueID)
        {
            return QueueID != null && queues.Remove(QueueID) ? RESULT.OK : RESULT.NotOK;
        }

        public string[] GetAllQueueIDs() { return new List<string>(queues.Keys).ToArray(); }

        public int[] GetCallIDs(string QueueID)
        {
            Queue q = Find(QueueID);
            return q == null ? new int[0] : q.Calls.ToArray();
        }

        public RESULT GetQueueAttributes(string QueueID, ref string QueueName, ref int QueueSize, ref int ActQueueSize)
        {
            Queue q = Find(QueueID);
            if (q == null)
                return RESULT.NotOK;
            QueueName = q.Name;
            QueueSize = q.Size;
            ActQueueSize = q.Calls.Count;
            return RESULT.OK;
        }

        public RESULT SetQueueAttributes(string QueueID, string QueueName, int QueueSize)
        {
            Queue q = Find(QueueID);
            if (q == null)
                return RESULT.NotOK;
            q.Name = QueueName;
            q.Size = QueueSize;
            return RESULT.OK;
        }

        public object GetQueueProperty(string QueueID, string PropertyName, object DefaultValue)
        {
            Queue q = Find(QueueID);
            return q == null ? DefaultValue : Get(q.Properties, PropertyName, DefaultValue);
        }

        public RESULT SetQueueProperty(string QueueID, string PropertyName, object PropertyValue)
        {
            Queue q = Find(QueueID);
            if (q == null)
                return RESULT.NotOK;
            q.Properties[PropertyName] = PropertyValue;
            return RESULT.OK;
        }

        public object GetGlobalProperty(string PropertyName, object DefaultValue) { return Get(globals, PropertyName, DefaultValue); }

        public RESULT SetGlobalProperty(string PropertyName, object PropertyValue)
        {
            globals[PropertyName] = PropertyValue;
            return RESULT.OK;
        }

        public object GetCallProperty(string QueueID, int CallID, string PropertyName, object DefaultValue)
        {
            Queue q = Find(QueueID);
            Dictionary<string, object> props;
            return q != null && q.CallProperties.TryGetValue(CallID, out props) ? Get(props, PropertyName, DefaultValue) : DefaultValue;
        }

        public RESULT SetCallProperty(string QueueID, int CallID, string PropertyName, object PropertyValue)
        {
            Queue q = Find(QueueID);
            if (q == null || !q.Calls.Contains(CallID))
                return RESULT.NotOK;
            if (!q.CallProperties.ContainsKey(CallID))
                q.CallProperties[CallID] = new Dictionary<string, object>();
            q.CallProperties[CallID][PropertyName] = PropertyValue;
            return RESULT.OK;
        }

        /// <summary>Marks a waiting call as being picked up; a call is picked up once at a time.</summary>
        public RESULT PickupCall(string QueueID, int CallID)
        {
            Queue q = Find(QueueID);
            if (q == null || !q.Calls.Contains(CallID))
                return RESULT.NotOK;
            return q.PickedUp.Add(CallID) ? RESULT.OK : RESULT.NotAllowed;
        }

        public RESULT PickupAbort(string QueueID, int CallID)
        {
            Queue q = Find(QueueID);
            return q != null && q.PickedUp.Remove(CallID) ? RESULT.OK : RESULT.NotOK;
        }

        public RESULT MoveCall(string QueueID, int CallID, int Position)
        {
            Queue q = Find(QueueID);
            if (q == null || !q.Calls.Remove(CallID))
                return RESULT.NotOK;
            Insert(q, CallID, Position);
            return RESULT.OK;
        }

        /// <summary>Position 1 is the head of the queue; 0 or a position past the end appends.</summary>
        public RESULT AddCallToQueue(string QueueID, int CallID, int Position)
        {
            Queue q = Find(QueueID);
            if (q == null)
                return RESULT.NotOK;
            if (q.Calls.Contains(CallID))
                return RESULT.AlreadyExists;
            if (q.Calls.Count >= q.Size)
                return RESULT.SizeExceeded;
            Insert(q, CallID, Position);
            return RESULT.OK;
        }

        public RESULT RemoveCallFromQueue(string QueueID, int CallID)
        {
            Queue q = Find(QueueID);
            if (q == null || !q.Calls.Remove(CallID))
                return RESULT.NotOK;
            q.PickedUp.Remove(CallID);
            q.CallProperties.Remove(CallID);
            return RESULT.OK;
        }

        /// <summary>
        /// Adds a user to a group unless the group already has MaxMembers members, or removes one
        /// unless that would leave fewer than MinMembers.
        /// </summary>
        public RESULT AddRemoveUserToOrFromGroup(string UserName, string GroupName, int MinMembers, int MaxMembers, bool Remove, int Logging)
        {
            List<string> members;
            if (!groups.TryGetValue(GroupName ?? "", out members))
                groups[GroupName ?? ""] = members = new List<string>();
            int index = members.FindIndex(m => string.Equals(m, UserName, StringComparison.OrdinalIgnoreCase));
            RESULT result;
            if (Remove)
                result = index < 0 ? RESULT.NotOK : members.Count <= MinMembers ? RESULT.NotAllowed : RESULT.OK;
            else
                result = index >= 0 ? RESULT.AlreadyExists : members.Count >= MaxMembers ? RESULT.SizeExceeded : RESULT.OK;
            if (result == RESULT.OK)
            {
                if (Remove)
                    members.RemoveAt(index);
                else
                    members.Add(UserName);
            }
            if (Logging != 0)
                Console.WriteLine("{0} {1} {2} group {3}: {4}", Remove ? "Remove" : "Add", UserName, Remove ? "from" : "to", GroupName, result);
            return result;
        }

        private Queue Find(string queueId)
        {
            Queue q;
            return queueId != null && queues.TryGetValue(queueId, out q) ? q : null;
        }

        private static object Get(Dictionary<string, object> props, string name, object defaultValue)
        {
            object value;
            return name != null && props.TryGetValue(name, out value) ? value : defaultValue;
        }

        private static void Insert(Queue q, int callId, int position)
        {
            if (position <= 0 || position > q.Calls.Count)
                q.Calls.Add(callId);
            else
                q.Calls.Insert(position - 1, callId);
        }
    }
}
