// Stand-in of the TinyIoC container (outside code the registry does not serve), with the members
// that are called: registrations of instances and of types, each type created once, on its first
// Resolve, through its constructor with the most parameters that can all be resolved.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TinyIoC
{
    public class TinyIoCResolutionException : Exception
    {
        public TinyIoCResolutionException(Type type) : base("Unable to resolve type: " + type.FullName)
        {
        }
    }

    public sealed class TinyIoCContainer : IDisposable
    {
        private readonly Dictionary<Type, Type> types = new Dictionary<Type, Type>();
        private readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();
        private readonly List<IDisposable> created = new List<IDisposable>();

        public void Register<RegisterType>(RegisterType instance) where RegisterType : class
        {
            lock (instances)
            {
                instances[typeof(RegisterType)] = instance;
            }
        }

        public void Register<RegisterType, RegisterImplementation>() where RegisterType : class where RegisterImplementation : class, RegisterType
        {
            lock (instances)
            {
                types[typeof(RegisterType)] = typeof(RegisterImplementation);
            }
        }

        public ResolveType Resolve<ResolveType>() where ResolveType : class
        {
            lock (instances)
            {
                return (ResolveType)Resolve(typeof(ResolveType));
            }
        }

        public bool CanResolve(Type type)
        {
            // Only registered types count here, while TinyIoC also answers true for an
            // unregistered concrete class it could build.
            return instances.ContainsKey(type) || types.ContainsKey(type);
        }

        private object Resolve(Type type)
        {
            if (instances.TryGetValue(type, out var instance))
            {
                return instance;
            }

            // An unregistered type throws here, whereas TinyIoC builds an unregistered concrete
            // class through its constructor.
            if (!types.TryGetValue(type, out var implementation))
            {
                throw new TinyIoCResolutionException(type);
            }

            var constructor = implementation.GetConstructors().OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(p => CanResolve(p.ParameterType)))
                ?? throw new TinyIoCResolutionException(type);
            instance = constructor.Invoke(constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray());
            instances[type] = instance;
            if (instance is IDisposable disposable)
            {
                created.Add(disposable);
            }

            return instance;
        }

        /// <summary>Disposes what the container created, newest first.</summary>
        public void Dispose()
        {
            lock (instances)
            {
                foreach (var disposable in Enumerable.Reverse(created))
                {
                    disposable.Dispose();
                }

                created.Clear();
                instances.Clear();
            }
        }
    }
}
