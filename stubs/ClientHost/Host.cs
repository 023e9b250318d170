// Stand-in of the desktop phone client as add-in host (outside code that can't be had): it creates
// the line manager and loads add-ins through IClientAddInLoader, reached by its IID as the client
// reaches it with QueryInterface, and simulates calls on the line manager.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using IpPbx.CLMgrLib;

namespace ClientHost
{
    public class Host : IDisposable
    {
        public static readonly Guid ClientAddInLoaderIid = new Guid("f8e55372-4c00-11d3-80bc-00105a653379");

        public Host(LineManager lineManager)
        {
            LineManager.Current = LineManager = lineManager;
            ClientLineMgr = new ClientLineMgrClass();

            // The session's running object table, which Mono lacks: add-ins find it in the
            // application domain's data under this name.
            if (AppDomain.CurrentDomain.GetData("RunningObjectTable") == null)
            {
                AppDomain.CurrentDomain.SetData("RunningObjectTable", new Dictionary<Guid, object>());
            }

            lineManager.ClientThread = AppDomain.CurrentDomain.GetData("RunningObjectTable");
        }

        public LineManager LineManager { get; }

        public ClientLineMgrClass ClientLineMgr { get; }

        public IList<AddIn> AddIns { get; } = new List<AddIn>();

        /// <summary>Loads every add-in class of an assembly: public, creatable, with IClientAddInLoader.</summary>
        public IList<AddIn> LoadAddIns(string assemblyPath)
        {
            return Assembly.LoadFrom(assemblyPath).GetExportedTypes()
                .Where(t => t.IsClass && !t.IsAbstract && Constructor(t) != null && LoaderInterface(t) != null)
                .Select(Load).ToList();
        }

        public AddIn Load(Type addInType)
        {
            var loader = LoaderInterface(addInType) ?? throw new ArgumentException(addInType + " has no IClientAddInLoader.");
            var constructor = Constructor(addInType);
            var addIn = new AddIn(constructor.Invoke(constructor.GetParameters().Select(p => p.DefaultValue).ToArray()), loader);
            Check(addIn.Call("Initialize", 0), addInType, "Initialize");
            var args = new object[1];
            Check(addIn.Call("GetName", args), addInType, "GetName");
            addIn.Name = (string)args[0];
            Check(addIn.Call("GetVersion", args), addInType, "GetVersion");
            addIn.Version = (string)args[0];
            AddIns.Add(addIn);
            return addIn;
        }

        public void Unload(AddIn addIn)
        {
            AddIns.Remove(addIn);
            Check(addIn.Call("UnInitialize", 0), addIn.Instance.GetType(), "UnInitialize");
        }

        // The calls are played on the client's thread: their notifications follow when they return.
        public int IncomingCall(string peerNumber, string peerName)
        {
            lock (LineManager.ClientThread)
            {
                return LineManager.IncomingCall(peerNumber, peerName);
            }
        }

        public void Connect(int line)
        {
            lock (LineManager.ClientThread)
            {
                LineManager.Connect(line);
            }
        }

        public void Release(int line)
        {
            lock (LineManager.ClientThread)
            {
                LineManager.Release(line);
            }
        }

        public void Dispose()
        {
            foreach (var addIn in AddIns.Reverse().ToList())
            {
                Unload(addIn);
            }
        }

        /// <summary>The public constructor without arguments, or whose arguments all have defaults (as COM creates the class).</summary>
        private static ConstructorInfo Constructor(Type type)
        {
            return type.GetConstructors().FirstOrDefault(c => c.GetParameters().All(p => p.IsOptional));
        }

        private static Type LoaderInterface(Type type)
        {
            return type.GetInterfaces().FirstOrDefault(i => i.GUID == ClientAddInLoaderIid && i.IsDefined(typeof(GuidAttribute), false));
        }

        private static void Check(int hresult, Type addInType, string method)
        {
            if (hresult < 0)
            {
                throw new COMException($"{addInType}.{method} failed.", hresult);
            }
        }

        public class AddIn
        {
            private readonly Type loader;

            internal AddIn(object instance, Type loader)
            {
                Instance = instance;
                this.loader = loader;
            }

            public object Instance { get; }

            public string Name { get; internal set; }

            public string Version { get; internal set; }

            internal int Call(string method, params object[] args)
            {
                return (int)loader.GetMethod(method).Invoke(Instance, args);
            }
        }
    }
}
