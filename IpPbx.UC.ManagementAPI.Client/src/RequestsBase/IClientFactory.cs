namespace IpPbx.UC.ManagementAPI.Client.RequestsBase;

/// <summary>
/// Defines an interface of client factory.
/// </summary>
public interface IClientFactory
{ 
  /// <summary>
  /// Only the request type is constrained, to RequestParametersBase. The response type may be any
  /// type.
  /// </summary>
  ClientWrapper<TRequestParameters, TResponseParameters> Get<TRequestParameters, TResponseParameters>()
      where TRequestParameters : RequestParametersBase;
}
