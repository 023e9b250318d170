/*
 * Yields ClientWrapper instances per request and response type pair; the request type must derive
 * from RequestParametersBase.
 */
namespace IpPbx.UC.ManagementAPI.Client.RequestsBase
{
    public interface IClientFactory
    {
        ClientWrapper<TRequestParameters, TResponseParameters> Get<TRequestParameters, TResponseParameters>()
            where TRequestParameters : RequestParametersBase;
    }
}
