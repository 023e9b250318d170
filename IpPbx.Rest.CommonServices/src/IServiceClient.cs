using System;

namespace IpPbx.Rest.CommonServices
{
    /// <summary>
    /// A client of an outside service, made by the ICommonServicesAdapter from a CommonServiceConfig;
    /// callers dispose it after use.
    /// </summary>
    public interface IServiceClient : IDisposable
    {
    }
}
