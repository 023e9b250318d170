// Stand-in of the desktop client's configuration object (IClientConfig of the line manager),
// outside code that can't be had: its properties are a store of values that the host sets and the
// parts read; no plug-in is licensed (IsPluginLicensed always refuses); GetLocalSiteID reads
// "LocalSiteID"; other methods are not served.
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using IpPbx.CLMgrLib;

namespace ClientHost
{
    public class ClientConfigStore : RealProxy
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public ClientConfigStore()
            : base(typeof(IClientConfig))
        {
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
    }
}
