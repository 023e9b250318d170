/*
 * Holds the URL helper, API version and services configuration, and hands out DataProvidersContext
 * instances through GetContext.
 */
namespace IpPbx.Rest.Api.Infrastructure.DataProvidersFactory
{
	using System;
	using System.Web.Http.Routing;

	using IpPbx.Rest.Domain;

	public interface IDataProvidersContextFactory
	{
		UrlHelper UrlHelper { get; set; }

		Version ApiVersion { get; set; }

		ServicesConfig ServicesConfig { get; set; }

		DataProvidersContext GetContext();
	}
}
