// Stand-in of the desktop client's configuration object (IClientConfig of the line manager),
// outside code that can't be had: its properties are a store of values that the host sets and the
// parts read; no plug-in is licensed (IsPluginLicensed always refuses); GetLocalSiteID reads
// "LocalSiteID"; the personal phone book members add, edit and delete entries of the line
// manager's phone book; other methods are not served.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using IpPbx.CLMgrLib;

namespace ClientHost
{
    public class ClientConfigStore : RealProxy
    {
        // The line manager's notification CLMgrPhoneBookReloaded and the kind of a personal entry.
        private const int PhoneBookReloadedMessage = 52;
        private const int PersonalKind = 2;

        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly LineManager lineManager;

        public ClientConfigStore(LineManager lineManager)
            : base(typeof(IClientConfig))
        {
            this.lineManager = lineManager;
            ClientConfig = (IClientConfig)GetTransparentProxy();
        }

        /// <summary>The IClientConfig that the line manager hands out.</summary>
        public IClientConfig ClientConfig { get; }

        /// <summary>Sets a property, e.g. Set("CurrentSkin", "Classic").</summary>
        public void Set(string property, object value)
        {
            lock (values)
            {
                values[property] = value;
            }
        }

        /// <summary>Sets an indexed property, e.g. Set("FileNameFromFileId", "{guid}", path).</summary>
        public void Set(string property, string index, object value)
        {
            Set(property + "[" + index + "]", value);
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var name = call.MethodName;
            var returnType = ((System.Reflection.MethodInfo)call.MethodBase).ReturnType;
            if (name == nameof(IClientConfig.IsPluginLicensed))
            {
                return new ReturnMessage(0, null, 0, call.LogicalCallContext, call);
            }

            if (ChangePersonalPhonebook(name, call.Args))
            {
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }

            if (name == nameof(IClientConfig.GetLocalSiteID))
            {
                name = "get_LocalSiteID";
            }

            if (name.StartsWith("get_") && call.ArgCount <= 1 && returnType != typeof(void))
            {
                var key = name.Substring(4) + (call.ArgCount == 1 ? "[" + call.GetArg(0) + "]" : string.Empty);
                object value;
                lock (values)
                {
                    values.TryGetValue(key, out value);
                }

                if (value == null && returnType.IsValueType)
                {
                    value = Activator.CreateInstance(returnType);
                }

                return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
            }

            if (name.StartsWith("set_") && call.ArgCount >= 1 && call.ArgCount <= 2)
            {
                var key = name.Substring(4) + (call.ArgCount == 2 ? "[" + call.GetArg(0) + "]" : string.Empty);
                Set(key, call.GetArg(call.ArgCount - 1));
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }

            return new ReturnMessage(new NotSupportedException(name + " is not served by the client host stand-in."), call);
        }

        /// <summary>
        /// Adds (with the next free id), edits or deletes personal entries of the line manager's phone
        /// book, keeps each entry's private flag as given ("IsPrivate[id]") and announces the change.
        /// </summary>
        private bool ChangePersonalPhonebook(string name, object[] args)
        {
            var entries = lineManager.PhonebookEntries;
            switch (name)
            {
                case nameof(IClientConfig.AddPersonalPhonebookEntry):
                    var id = entries.Select(e => e.m_iId).DefaultIfEmpty().Max() + 1;
                    entries.Add(new PubCLMgrPhonebookEntry { m_iId = id, m_sName = (string)args[0], m_sNumber = (string)args[1], m_iKind = PersonalKind });
                    Set("IsPrivate", id.ToString(), args[2]);
                    break;

                case nameof(IClientConfig.EditPersonalPhonebookEntry):
                    var index = entries.IndexOf(entries.First(e => e.m_iId == (int)args[0] && e.m_iKind == PersonalKind));
                    entries[index] = new PubCLMgrPhonebookEntry { m_iId = (int)args[0], m_sName = (string)args[1], m_sNumber = (string)args[2], m_iKind = PersonalKind };
                    Set("IsPrivate", args[0].ToString(), args[3]);
                    break;

                case nameof(IClientConfig.DeletePersonalPhonebookEntries):
                case nameof(IClientConfig.DeletePersonalPhonebook):
                    var ids = args.Length == 1 ? (int[])args[0] : null;
                    foreach (var entry in entries.Where(e => e.m_iKind == PersonalKind && (ids == null || ids.Contains(e.m_iId))).ToList())
                    {
                        entries.Remove(entry);
                    }

                    break;

                default:
                    return false;
            }

            lineManager.Notify(PhoneBookReloadedMessage, 0);
            return true;
        }
    }
}
