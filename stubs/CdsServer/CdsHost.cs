// Stand-in for the configuration server (ConfigDataStore): hosts every service contract of the
// client library (TorveRia) at http://localhost:<WcfHttpPort>/ConfigDataStore/C<Name>Impl over
// BasicHttpBinding, the duplex ones (change notifications) at net.tcp://localhost:<WcfTcpPort>/...
// over NetTcpBinding, and the login REST. WCF reads and writes the messages from the contracts
// themselves; each operation goes to the handler method of the same name and signature in
// Services.cs. An operation without a handler answers a TException fault.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;
using System.Threading;
using TorroTia.Exceptions;

namespace CdsServer
{
    public sealed class CdsHost : IDisposable
    {
        private readonly Dictionary<Type, object> m_Handlers = new Dictionary<Type, object>();
        private readonly CommonService m_Common;
        private ServiceHost m_Host;
        private LoginRest m_LoginRest;
        private MailService m_MailService;
        private DeviceProvisioning m_Provisioning;

        public CdsHost(CdsSettings settings)
        {
            Settings = settings;
            Store = new CdsStore(settings);
            m_Common = new CommonService(Store);
            foreach (object handler in Services.Create(Store))
                foreach (Type contract in handler.GetType().GetCustomAttributes(typeof(ServesAttribute), false).Cast<ServesAttribute>().Select(a => a.Contract))
                    m_Handlers[contract] = handler;
        }

        public CdsSettings Settings { get; private set; }

        public CdsStore Store { get; private set; }

        /// <summary>The service contracts of the client library, each with its path below the base address.</summary>
        internal static IEnumerable<KeyValuePair<string, Type>> Contracts()
        {
            HashSet<string> paths = new HashSet<string>();
            foreach (Type type in typeof(TorveRia.WSUser.IUserEnum).Assembly.GetTypes())
            {
                ServiceContractAttribute sc = (ServiceContractAttribute)type.GetCustomAttributes(typeof(ServiceContractAttribute), false).FirstOrDefault();
                if (!type.IsInterface || sc == null)
                    continue;
                string path = "ConfigDataStore/C" + type.Name.Substring(1) + "Impl";
                if (paths.Add(path))
                    yield return new KeyValuePair<string, Type>(path, type);
            }
        }

        public void Start()
        {
            List<KeyValuePair<string, Type>> contracts = Contracts().ToList();
            // Mono's WCF keeps pool threads waiting for each endpoint's requests; without more
            // threads at hand, a request waits until the pool has grown past them.
            int workers, completionPorts;
            ThreadPool.GetMinThreads(out workers, out completionPorts);
            ThreadPool.SetMinThreads(Math.Max(workers, 8 * contracts.Count), completionPorts);
            m_Host = new ServiceHost(Activator.CreateInstance(EmitServiceType(contracts.Select(c => c.Value))),
                new Uri(string.Format("http://localhost:{0}/", Settings.WcfHttpPort)), new Uri(string.Format("net.tcp://localhost:{0}/", Settings.WcfTcpPort)));
            ServiceBehaviorAttribute behavior = m_Host.Description.Behaviors.Find<ServiceBehaviorAttribute>();
            behavior.InstanceContextMode = InstanceContextMode.Single;
            behavior.ConcurrencyMode = ConcurrencyMode.Multiple;
            // Duplex contracts (change notifications, the fax server's) need the session that net.tcp has and basicHttp
            // has not; Mono listens once for each listen address, so the served ones share one address and binding.
            NetTcpBinding tcp = new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue };
            foreach (KeyValuePair<string, Type> contract in contracts)
            {
                bool duplex = IsDuplex(contract.Value);
                if (duplex && !m_Handlers.ContainsKey(contract.Value))
                    continue;
                Binding binding = duplex ? (Binding)tcp : new BasicHttpBinding(BasicHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue };
                System.Xml.XmlDictionaryReaderQuotas quotas = duplex ? ((NetTcpBinding)binding).ReaderQuotas : ((BasicHttpBinding)binding).ReaderQuotas;
                quotas.MaxArrayLength = int.MaxValue;
                quotas.MaxStringContentLength = int.MaxValue;
                try
                {
                    if (duplex)
                        m_Host.AddServiceEndpoint(contract.Value, tcp, "net.tcp://localhost:" + Settings.WcfTcpPort + "/" + contract.Key, new Uri("net.tcp://localhost:" + Settings.WcfTcpPort + "/ConfigDataStore"));
                    else
                        m_Host.AddServiceEndpoint(contract.Value, binding, "http://localhost:" + Settings.WcfHttpPort + "/" + contract.Key);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("CdsServer: {0} not hosted: {1}", contract.Value.FullName, ex.Message);
                }
            }
            m_Host.Description.Behaviors.Add(new DispatchBehavior(this));
            // No help page at the base address: the device provisioning below the port's root is served there.
            m_Host.Description.Behaviors.Find<ServiceDebugBehavior>().HttpHelpPageEnabled = false;
            m_Host.Open();
            m_LoginRest = new LoginRest(Store, Settings.LoginPort);
            m_LoginRest.Start();
            (m_Provisioning = new DeviceProvisioning(Store, Settings.WcfHttpPort)).Start();
            if (Settings.MailServicePort > 0)
                (m_MailService = new MailService(Store, Settings.MailServicePort)).Start();
        }

        public void Dispose()
        {
            if (m_LoginRest != null)
                m_LoginRest.Stop();
            if (m_MailService != null)
                m_MailService.Dispose();
            if (m_Provisioning != null)
                m_Provisioning.Dispose();
            if (m_Host != null)
            {
                try { m_Host.Close(); }
                catch (Exception) { m_Host.Abort(); }
            }
        }

        private static bool IsDuplex(Type contract)
        {
            return ((ServiceContractAttribute)contract.GetCustomAttributes(typeof(ServiceContractAttribute), false).First()).CallbackContract != null;
        }

        /// <summary>
        /// A type that implements all contracts, so that ServiceHost accepts their endpoints; its
        /// methods are never called (the dispatcher's invoker is replaced).
        /// </summary>
        private static Type EmitServiceType(IEnumerable<Type> contracts)
        {
            AssemblyBuilder assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("CdsServer.Dynamic"), AssemblyBuilderAccess.Run);
            TypeBuilder type = assembly.DefineDynamicModule("CdsServer.Dynamic").DefineType("CdsService", TypeAttributes.Public | TypeAttributes.Class);
            ConstructorInfo notSupported = typeof(NotSupportedException).GetConstructor(Type.EmptyTypes);
            foreach (Type contract in contracts)
            {
                type.AddInterfaceImplementation(contract);
                foreach (MethodInfo method in contract.GetMethods())
                {
                    MethodBuilder impl = type.DefineMethod(contract.FullName + "." + method.Name,
                        MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                        method.ReturnType, method.GetParameters().Select(p => p.ParameterType).ToArray());
                    ILGenerator il = impl.GetILGenerator();
                    il.Emit(OpCodes.Newobj, notSupported);
                    il.Emit(OpCodes.Throw);
                    type.DefineMethodOverride(impl, method);
                }
            }
            return type.CreateType();
        }

        /// <summary>The handler method of an operation: the contract's handler first, then the common one.</summary>
        private Func<object[], object> FindHandler(Type contract, MethodInfo operation)
        {
            object handler;
            foreach (object target in new[] { m_Handlers.TryGetValue(contract, out handler) ? handler : null, m_Common })
            {
                if (target == null)
                    continue;
                MethodInfo method = target.GetType().GetMethods().FirstOrDefault(m => m.Name == operation.Name && Matches(m, operation));
                if (method != null)
                    return args => method.Invoke(target, args);
            }
            return null;
        }

        private static bool Matches(MethodInfo handler, MethodInfo operation)
        {
            ParameterInfo[] h = handler.GetParameters(), o = operation.GetParameters();
            if (h.Length != o.Length || operation.ReturnType != typeof(void) && !operation.ReturnType.IsAssignableFrom(handler.ReturnType))
                return false;
            for (int i = 0; i < h.Length; i++)
            {
                if (h[i].ParameterType.IsByRef != o[i].ParameterType.IsByRef)
                    return false;
                if (h[i].ParameterType.IsByRef ? h[i].ParameterType != o[i].ParameterType : !h[i].ParameterType.IsAssignableFrom(o[i].ParameterType))
                    return false;
            }
            return true;
        }

        /// <summary>Replaces the invoker of each operation and adds the fault writer.</summary>
        private class DispatchBehavior : IServiceBehavior
        {
            private readonly CdsHost m_Owner;

            public DispatchBehavior(CdsHost owner) { m_Owner = owner; }

            public void AddBindingParameters(ServiceDescription description, ServiceHostBase host, System.Collections.ObjectModel.Collection<ServiceEndpoint> endpoints, BindingParameterCollection parameters) { }

            public void ApplyDispatchBehavior(ServiceDescription description, ServiceHostBase host)
            {
                foreach (ChannelDispatcher channel in host.ChannelDispatchers)
                {
                    channel.ErrorHandlers.Add(new FaultWriter());
                    foreach (EndpointDispatcher endpoint in channel.Endpoints)
                    {
                        ServiceEndpoint service = description.Endpoints.FirstOrDefault(e => e.Contract.Name == endpoint.ContractName && e.Contract.Namespace == endpoint.ContractNamespace);
                        if (service == null)
                            continue;
                        foreach (DispatchOperation operation in endpoint.DispatchRuntime.Operations)
                        {
                            OperationDescription od = service.Contract.Operations.Find(operation.Name);
                            if (od != null && od.SyncMethod != null)
                                operation.Invoker = new Invoker(m_Owner, service.Contract.ContractType, od);
                        }
                    }
                }
            }

            public void Validate(ServiceDescription description, ServiceHostBase host) { }
        }

        /// <summary>
        /// Calls the handler of one operation for the caller the Authorization header names (a
        /// call without valid credentials is refused). Its
        /// errors leave as TargetInvocationException, the only kind Mono's dispatcher turns into a
        /// fault reply.
        /// </summary>
        private class Invoker : IOperationInvoker
        {
            private readonly CdsHost m_Owner;
            private readonly Type m_Contract;
            private readonly MethodInfo m_Method;
            private readonly string m_FaultAction, m_ReplyAction;
            private readonly bool m_Duplex;
            private Func<object[], object> m_Handler;

            public Invoker(CdsHost owner, Type contract, OperationDescription operation)
            {
                m_Owner = owner;
                m_Contract = contract;
                m_Method = operation.SyncMethod;
                m_Duplex = IsDuplex(contract);
                FaultDescription fault = operation.Faults.FirstOrDefault(f => f.DetailType == typeof(TException));
                // An operation that declares no TException fault gets a fault without detail, which its client can read.
                m_FaultAction = fault != null ? fault.Action : null;
                // Mono's duplex client takes as the reply only a message with the operation's reply action.
                m_ReplyAction = m_Duplex && operation.Messages.Count > 1 ? operation.Messages[1].Action : null;
            }

            public bool IsSynchronous { get { return true; } }

            public object[] AllocateInputs()
            {
                return new object[m_Method.GetParameters().Count(p => !p.IsOut)];
            }

            public object Invoke(object instance, object[] inputs, out object[] outputs)
            {
                ParameterInfo[] parameters = m_Method.GetParameters();
                object[] args = new object[parameters.Length];
                for (int i = 0, input = 0; i < parameters.Length; i++)
                    if (!parameters[i].IsOut)
                        args[i] = inputs[input++];
                try
                {
                    CdsCall.Begin(m_Owner.Store, ReadAuthorization(), m_Duplex);
                    CdsCall.CheckOwnData(parameters, args);
                    if (m_Handler == null)
                        m_Handler = m_Owner.FindHandler(m_Contract, m_Method);
                    if (m_Handler == null)
                        throw new CdsFault("SSystemException", string.Format("The configuration server stand-in does not serve {0}.{1}.", m_Contract.Name, m_Method.Name));
                    object result = m_Handler(args);
                    outputs = parameters.Where(p => p.ParameterType.IsByRef).Select(p => args[p.Position]).ToArray();
                    return result;
                }
                catch (Exception ex)
                {
                    Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                    throw new TargetInvocationException(new FaultToSend(CdsFault.ToDetail(inner), m_FaultAction, m_ReplyAction));
                }
                finally
                {
                    CdsCall.End();
                }
            }

            public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state) { throw new NotSupportedException(); }

            public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result) { throw new NotSupportedException(); }

            /// <summary>The Authorization header; over net.tcp, which has no HTTP headers, the SOAP header of that name the client sends.</summary>
            private static string ReadAuthorization()
            {
                OperationContext context = OperationContext.Current;
                object property;
                if (context == null)
                    return null;
                if (context.IncomingMessageProperties.TryGetValue(HttpRequestMessageProperty.Name, out property))
                    return ((HttpRequestMessageProperty)property).Headers[HttpRequestHeader.Authorization];
                int header = context.IncomingMessageHeaders.FindHeader("Authorization", "http://tempuri.org/");
                return header < 0 ? null : context.IncomingMessageHeaders.GetHeader<string>(header);
            }
        }

        private class FaultToSend : Exception
        {
            public FaultToSend(TException detail, string action, string replyAction) : base(detail.Message)
            {
                Detail = detail;
                Action = action;
                ReplyAction = replyAction;
            }

            public TException Detail { get; private set; }

            public string Action { get; private set; }

            public string ReplyAction { get; private set; }
        }

        /// <summary>Writes a FaultToSend as the SOAP fault the client maps to FaultException&lt;TException&gt;.</summary>
        private class FaultWriter : IErrorHandler
        {
            public bool HandleError(Exception error) { return true; }

            public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
            {
                FaultToSend send = error as FaultToSend;
                if (send == null)
                    return;
                FaultReason reason = new FaultReason(send.Detail.Message ?? send.Detail.ExceptionType);
                MessageFault messageFault = send.Action == null ? MessageFault.CreateFault(FaultCode.CreateSenderFaultCode(null), reason)
                    : MessageFault.CreateFault(FaultCode.CreateSenderFaultCode(null), reason, send.Detail, new DataContractSerializer(typeof(TException)));
                fault = Message.CreateMessage(version, messageFault, send.ReplyAction ?? send.Action ?? "http://schemas.microsoft.com/net/2005/12/windowscommunicationfoundation/dispatcher/fault");
            }
        }
    }

    /// <summary>Marks the handler class of one or more service contracts.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ServesAttribute : Attribute
    {
        public ServesAttribute(Type contract) { Contract = contract; }

        public Type Contract { get; private set; }
    }

    /// <summary>An error the stand-in answers as a TException fault of the named exception type.</summary>
    public class CdsFault : Exception
    {
        public CdsFault(string exceptionType, string message, int errorCode = 0) : base(message)
        {
            ExceptionType = exceptionType;
            ErrorCode = errorCode;
        }

        public string ExceptionType { get; private set; }

        public int ErrorCode { get; private set; }

        public static CdsFault NotFound(string what, object id)
        {
            return new CdsFault("SConfigDataException", string.Format("{0} {1} not found.", what, id));
        }

        public static CdsFault Duplicate(string what, string name)
        {
            return new CdsFault("SConfigDataException", string.Format("{0} '{1}' already exists.", what, name));
        }

        public static CdsFault AccessDenied(string message)
        {
            return new CdsFault("SSecurityAccessException", message, (int)SSecurityAccessException.AccessErr.g_ERROR_LOGON_WRONG_PASSWORD);
        }

        internal static TException ToDetail(Exception ex)
        {
            CdsFault own = ex as CdsFault;
            if (own != null)
                return new TException { ExceptionType = own.ExceptionType, Message = own.Message, ErrorCode = own.ErrorCode };
            SBaseException library = ex as SBaseException;
            return new TException
            {
                ExceptionType = library != null ? ex.GetType().Name : "SSystemException",
                Message = ex.Message,
                MessageResource = library != null ? library.MessageResource : null
            };
        }
    }

    /// <summary>The caller of the current operation, from the Authorization header (Basic or Bearer).</summary>
    public static class CdsCall
    {
        [ThreadStatic] private static CdsStore.Account s_Account;

        /// <summary>
        /// Takes the caller of an operation; a missing or wrong credential is refused, except that a
        /// duplex call (net.tcp) may come without one (its subscriptions name their subscriber).
        /// </summary>
        internal static void Begin(CdsStore store, string authorization, bool anonymous = false)
        {
            s_Account = null;
            string header = authorization ?? string.Empty;
            if (header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                string pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
                int colon = pair.IndexOf(':');
                s_Account = store.CheckPassword(colon < 0 ? pair : pair.Substring(0, colon), colon < 0 ? string.Empty : pair.Substring(colon + 1));
            }
            else if (header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
                s_Account = store.CheckAccessToken(header.Substring(7).Trim());
            else if (!anonymous)
                throw CdsFault.AccessDenied("No credentials.");
        }

        /// <summary>
        /// A session without administrator rights reads and writes its own user's data only: an
        /// operation that names another user (a parameter UserID, userId, iUserID) is refused.
        /// </summary>
        internal static void CheckOwnData(ParameterInfo[] parameters, object[] args)
        {
            for (int i = 0; i < parameters.Length; i++)
                if (parameters[i].ParameterType == typeof(int) && string.Equals(parameters[i].Name.TrimStart('i'), "UserID", StringComparison.OrdinalIgnoreCase))
                    CheckOwnUser((int)args[i]);
        }

        /// <summary>The same rule for a user an operation's entry names.</summary>
        internal static void CheckOwnUser(int userId)
        {
            if (s_Account != null && !s_Account.IsAdmin && userId > 0 && userId != s_Account.UserId)
                throw new CdsFault("SSecurityException", "Only an administrator may read or write another user's data.");
        }

        internal static void End()
        {
            s_Account = null;
        }

        /// <summary>The authenticated account of the current operation.</summary>
        public static CdsStore.Account Account
        {
            get { return s_Account; }
        }
    }
}
