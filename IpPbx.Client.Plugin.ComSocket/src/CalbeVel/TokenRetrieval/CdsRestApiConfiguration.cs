/*
 * Holds the platform, API type and version parts of the REST base path, read from configuration
 * with built-in defaults, and assembles the base URI from them.
 */
namespace CalbeVel.TokenRetrieval
{
  using Microsoft.Extensions.Configuration;

  public class CdsRestApiConfiguration
  {
    public string RestProxyPlatform { get; set; } = "IpPbx";
    public string RestProxyApiType { get; set; } = "Client";
    public string RestProxyVerMajor { get; set; } = "1";
    public string RestProxyVerMinor { get; set; } = "0";
    
    public CdsRestApiConfiguration()
    {
    }

    public CdsRestApiConfiguration(IConfiguration config)
    {
      this.RestProxyPlatform = config.GetValue<string>(nameof(this.RestProxyPlatform), this.RestProxyPlatform);
      this.RestProxyApiType = config.GetValue<string>(nameof(this.RestProxyApiType), this.RestProxyApiType);
      // The version keys are named RestProxyMajorVersion and RestProxyMinorVersion rather than
      // after the properties. A missing key keeps the default.
      this.RestProxyVerMajor = config.GetValue<string>("RestProxyMajorVersion", this.RestProxyVerMajor);
      this.RestProxyVerMinor = config.GetValue<string>("RestProxyMinorVersion", this.RestProxyVerMinor);
    }

    #region Public methods
    public string GetBaseUri(string pbxServer)
    {
      return
      "https://" + pbxServer + ":9100/" +
      this.RestProxyPlatform + "/" +
      this.RestProxyApiType + "/" +
      "v" + this.RestProxyVerMajor + "." + this.RestProxyVerMinor + "/";
    }
    #endregion
  }
}
