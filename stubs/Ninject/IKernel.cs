// Stand-in for Ninject (not served): the kernel's members that the code calls.
using System;
using System.Collections.Generic;
using Ninject.Syntax;

namespace Ninject
{
    public interface INinjectSettings
    {
        /// <summary>When false (the default) a binding whose method gives null fails to activate.</summary>
        bool AllowNullInjection { get; set; }
    }

    public interface IKernel : IDisposable
    {
        INinjectSettings Settings { get; }

        IBindingToSyntax<T> Bind<T>();

        /// <summary>Resolves the service; throws ActivationException when nothing can give it.</summary>
        object Get(Type service);

        T Get<T>();

        /// <summary>Like Get, but null when the service has no binding and can't be bound to itself.</summary>
        object TryGet(Type service);

        T TryGet<T>();

        /// <summary>Every binding of the service, resolved.</summary>
        IEnumerable<object> GetAll(Type service);

        /// <summary>Fills the [Inject] properties of an object made elsewhere.</summary>
        void Inject(object instance);

        /// <summary>Disposes the instances cached for the scope object (e.g. an ended request).</summary>
        void Release(object scope);
    }

    public class ActivationException : Exception
    {
        public ActivationException(string message) : base(message)
        {
        }
    }
}
