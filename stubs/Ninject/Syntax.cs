// Stand-in for Ninject (not served): the fluent binding syntax that the code calls.
using System;
using Ninject.Activation;

namespace Ninject.Syntax
{
    public interface IBindingToSyntax<T>
    {
        IBindingInSyntax<T> ToSelf();

        IBindingInSyntax<T> To<TImplementation>() where TImplementation : T;

        IBindingInSyntax<T> ToMethod(Func<IContext, T> method);

        IBindingInSyntax<T> ToConstant(T value);
    }

    public interface IBindingInSyntax<T>
    {
        /// <summary>The binding's instance is kept for as long as the object the callback gives stays the same.</summary>
        void InScope(Func<IContext, object> scope);

        void InSingletonScope();

        void InTransientScope();
    }
}

namespace Ninject.Activation
{
    /// <summary>What a binding's method is handed when it is called.</summary>
    public interface IContext
    {
        IKernel Kernel { get; }

        Type Service { get; }
    }
}
