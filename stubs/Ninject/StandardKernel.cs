// Stand-in for Ninject (not served): a small working container. It resolves bindings (to a type, a
// method or a constant; transient, singleton or per scope object), binds a concrete class to itself
// when it has no binding, calls the constructor with the most parameters it can resolve (or the one
// marked [Inject]) and then fills the [Inject] properties.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Ninject.Activation;
using Ninject.Syntax;

namespace Ninject
{
    public class StandardKernel : IKernel
    {
        private readonly object sync = new object();
        private readonly Dictionary<Type, List<Binding>> bindings = new Dictionary<Type, List<Binding>>();
        private readonly List<Binding> allBindings = new List<Binding>();
        private readonly ConditionalWeakTable<object, Dictionary<Binding, object>> scopes =
            new ConditionalWeakTable<object, Dictionary<Binding, object>>();
        private readonly object singletonScope = new object();

        public StandardKernel()
        {
            Settings = new NinjectSettings();
        }

        public INinjectSettings Settings { get; private set; }

        public IBindingToSyntax<T> Bind<T>()
        {
            var binding = new Binding<T>(this);
            lock (sync)
            {
                if (!bindings.TryGetValue(typeof(T), out var list))
                {
                    bindings[typeof(T)] = list = new List<Binding>();
                }
                list.Add(binding);
                allBindings.Add(binding);
            }
            return binding;
        }

        public T Get<T>() => (T)Get(typeof(T));

        public T TryGet<T>() => (T)TryGet(typeof(T));

        public object Get(Type service)
        {
            if (!TryResolve(service, out var instance))
            {
                throw new ActivationException($"Error activating {service.Name}: no matching bindings are available, and the type is not self-bindable.");
            }
            return instance;
        }

        public object TryGet(Type service)
        {
            return TryResolve(service, out var instance) ? instance : null;
        }

        public IEnumerable<object> GetAll(Type service)
        {
            return BindingsOf(service).Select(b => Activate(b, service)).ToList();
        }

        public void Inject(object instance)
        {
            if (instance == null)
            {
                return;
            }
            // Unlike Ninject, which by default injects only public properties, this stub also
            // fills non-public [Inject] properties, and it never calls [Inject] methods, which
            // Ninject does call.
            foreach (var property in instance.GetType().GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (property.CanWrite && property.GetIndexParameters().Length == 0 && property.IsDefined(typeof(InjectAttribute), true))
                {
                    property.SetValue(instance, Get(property.PropertyType));
                }
            }
        }

        public void Release(object scope)
        {
            if (scope != null && scopes.TryGetValue(scope, out var cache))
            {
                scopes.Remove(scope);
                DisposeAll(cache);
            }
        }

        public void Dispose()
        {
            Release(singletonScope);
        }

        private bool TryResolve(Type service, out object instance)
        {
            var found = BindingsOf(service);
            if (found.Count > 1)
            {
                throw new ActivationException($"Error activating {service.Name}: more than one matching bindings are available.");
            }
            if (found.Count == 1)
            {
                instance = Activate(found[0], service);
                return true;
            }
            if (service.IsAssignableFrom(GetType()))
            {
                instance = this;
                return true;
            }
            if (IsSelfBindable(service))
            {
                instance = Create(service);
                return true;
            }
            instance = null;
            return false;
        }

        private List<Binding> BindingsOf(Type service)
        {
            lock (sync)
            {
                return bindings.TryGetValue(service, out var list) ? list.ToList() : new List<Binding>();
            }
        }

        private static bool IsSelfBindable(Type type)
        {
            return type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters && type != typeof(string)
                && !typeof(Delegate).IsAssignableFrom(type);
        }

        private object Activate(Binding binding, Type service)
        {
            var context = new Context(this, service);
            var scope = binding.Scope?.Invoke(context);
            if (scope == null)
            {
                return Checked(binding.Provide(context), service);
            }
            var cache = scopes.GetValue(scope, _ => new Dictionary<Binding, object>());
            lock (cache)
            {
                if (!cache.TryGetValue(binding, out var instance))
                {
                    cache[binding] = instance = Checked(binding.Provide(context), service);
                }
                return instance;
            }
        }

        private object Checked(object instance, Type service)
        {
            if (instance == null && !Settings.AllowNullInjection)
            {
                throw new ActivationException($"Error activating {service.Name}: the provider returned null.");
            }
            return instance;
        }

        /// <summary>Makes an instance of a concrete type and fills its [Inject] properties.</summary>
        internal object Create(Type type)
        {
            var constructors = type.GetConstructors();
            var marked = constructors.Where(c => c.IsDefined(typeof(InjectAttribute), true)).ToList();
            var candidates = (marked.Count > 0 ? marked : constructors.ToList())
                .OrderByDescending(c => c.GetParameters().Length)
                .ToList();
            foreach (var constructor in candidates)
            {
                var parameters = constructor.GetParameters();
                if (parameters.All(CanResolve))
                {
                    // Nothing here keeps track of the types being built, so a type whose
                    // constructor needs itself, directly or through other types, recurses without
                    // end, whereas Ninject detects such a cycle and throws an ActivationException.
                    var instance = constructor.Invoke(parameters.Select(Argument).ToArray());
                    Inject(instance);
                    return instance;
                }
            }
            throw new ActivationException($"Error activating {type.Name}: no constructor whose arguments can all be resolved.");
        }

        private bool CanResolve(ParameterInfo parameter)
        {
            var type = parameter.ParameterType;
            return parameter.HasDefaultValue || BindingsOf(type).Count > 0 || type.IsAssignableFrom(GetType()) || IsSelfBindable(type);
        }

        private object Argument(ParameterInfo parameter)
        {
            var type = parameter.ParameterType;
            if (parameter.HasDefaultValue && BindingsOf(type).Count == 0 && !IsSelfBindable(type))
            {
                return parameter.DefaultValue;
            }
            return Get(type);
        }

        private static void DisposeAll(Dictionary<Binding, object> cache)
        {
            List<object> instances;
            lock (cache)
            {
                instances = cache.Values.ToList();
                cache.Clear();
            }
            foreach (var disposable in instances.OfType<IDisposable>())
            {
                disposable.Dispose();
            }
        }

        private class NinjectSettings : INinjectSettings
        {
            public bool AllowNullInjection { get; set; }
        }

        private class Context : IContext
        {
            public Context(IKernel kernel, Type service)
            {
                Kernel = kernel;
                Service = service;
            }

            public IKernel Kernel { get; private set; }

            public Type Service { get; private set; }
        }

        private abstract class Binding
        {
            public Func<IContext, object> Provide { get; protected set; }

            public Func<IContext, object> Scope { get; protected set; }
        }

        private class Binding<T> : Binding, IBindingToSyntax<T>, IBindingInSyntax<T>
        {
            private readonly StandardKernel kernel;

            public Binding(StandardKernel kernel)
            {
                this.kernel = kernel;
                Provide = context => kernel.Create(typeof(T));
            }

            public IBindingInSyntax<T> ToSelf() => To(typeof(T));

            public IBindingInSyntax<T> To<TImplementation>() where TImplementation : T => To(typeof(TImplementation));

            public IBindingInSyntax<T> ToMethod(Func<IContext, T> method)
            {
                Provide = context => method(context);
                return this;
            }

            public IBindingInSyntax<T> ToConstant(T value)
            {
                Provide = context => value;
                return this;
            }

            private IBindingInSyntax<T> To(Type implementation)
            {
                Provide = context => kernel.Create(implementation);
                return this;
            }

            public void InScope(Func<IContext, object> scope) => Scope = scope;

            public void InSingletonScope() => Scope = context => kernel.singletonScope;

            public void InTransientScope() => Scope = null;
        }
    }
}
