using System;
using System.Diagnostics.CodeAnalysis;
using System.Web.Http.Routing;
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.CommonServices.FirmwareInfoService;
using JetBrains.Annotations;
using TorveRia;
using TorveRia.Proxies.Admin;
using TorveRia.Proxies.Dcf;

namespace IpPbx.Rest.Domain.DataProviders
{
	/// <summary>
	/// Context object holding data when creating a data provider.
	/// </summary>
	public class DataProviderContext
	{
		/// <summary>
		/// Gets the <see cref="IpPbx.Rest.CommonServices.ICommonServicesAdapter"/> that allows the data provider to retrieve services.
		/// </summary>
		public ICommonServicesAdapter CommonServicesAdapter { get; private set; }

		/// <summary>
		/// Gets the helper used to create urls.
		/// </summary>
		public UrlHelper UrlHelper { get; private set; }

		/// <summary>
		/// Gets the version of the REST API.
		/// </summary>
		public Version ApiVersion { get; private set; }

		/// <summary>
		/// Gets the entrance to the SWConfigData library.
		/// </summary>
		public LibManager libManager { get; private set; }

		/// <summary>
		/// Gets the tenantDomain.
		/// </summary>
		public string TenantDomain { get; private set; }

		/// <summary>
		/// Creates a new instance of the <see cref="DataProviderContext"/> class.
		/// </summary>
		/// <param name="libManager">Entrance to the SWConfigData library.</param>
		/// <param name="commonServicesAdapter">An instance of <see cref="ICommonServicesAdapter"/> that can be used to retrieve a service client.</param>
		/// <param name="urlHelper">A helper instance to calculate urls.</param>
		/// <param name="apiVersion">Version of the REST API.</param>
		public DataProviderContext([NotNull] LibManager libManager, [NotNull] ICommonServicesAdapter commonServicesAdapter, [NotNull] UrlHelper urlHelper, [NotNull] Version apiVersion)
			: this(null, libManager, commonServicesAdapter, urlHelper, apiVersion)
		{

		}

		/// <summary>
		/// Creates a new instance of the <see cref="DataProviderContext"/> class.
		/// </summary>
		/// <param name="tenantDomain">Domain of the tenant.</param>
		/// <param name="libManager">Entrance to the SWConfigData library.</param>
		/// <param name="commonServicesAdapter">An instance of <see cref="ICommonServicesAdapter"/> that can be used to retrieve a service client.</param>
		/// <param name="urlHelper">A helper instance to calculate urls.</param>
		/// <param name="apiVersion">Version of the REST API.</param>
		public DataProviderContext(string tenantDomain, [NotNull] LibManager libManager, [NotNull] ICommonServicesAdapter commonServicesAdapter, [NotNull] UrlHelper urlHelper, [NotNull] Version apiVersion)
		{
			// tenantDomain may be null. The shorter constructor passes null on purpose.
			this.TenantDomain = tenantDomain;
			this.libManager = libManager;
			CommonServicesAdapter = commonServicesAdapter;
			UrlHelper = urlHelper;
			ApiVersion = apiVersion;
		}
	}

	/// <summary>
	/// Base class for data providers.
	/// </summary>
	public abstract class DataProvider
	{
		/// <summary>
		/// Gets the entrance to the SWConfigData library.
		/// </summary>
		[NotNull]
		public LibManager libManager => this.DataProviderContext.libManager;

		/// <summary>
		/// Private, so derived providers can only reach service clients through helpers such as
		/// GetFirmwareInfoServiceClient.
		/// </summary>
		[NotNull]
		private ICommonServicesAdapter CommonServicesAdapter => DataProviderContext.CommonServicesAdapter;

		/// <summary>
		/// Gets an <see cref="IFirmwareInfoService"/> client based on the given config.
		/// </summary>
		/// <param name="cfg">Dynamic config info about url and https settings.</param>
		/// <returns>An <see cref="IFirmwareInfoService"/> client.</returns>
		[CanBeNull]
		public IFirmwareInfoService GetFirmwareInfoServiceClient([NotNull] CommonServiceConfig cfg)
		{
			// The config is passed on for each call, so the URL and https settings can differ
			// between calls. The result may be null.
			return CommonServicesAdapter.GetServiceClientWithDynamicConfig<IFirmwareInfoService>(cfg);
		}

		/// <summary>
		/// Gets the <see cref="UrlHelper"/>.
		/// </summary>
		[NotNull]
		public UrlHelper UrlHelper => DataProviderContext.UrlHelper;

		/// <summary>
		/// Gets the version of the REST API.
		/// </summary>
		public Version ApiVersion => DataProviderContext.ApiVersion;

		/// <summary>
		/// Created lazily, so the facade is fetched from libManager only on first use, and only
		/// once per provider instance.
		/// </summary>
		[NotNull]
		private readonly Lazy<AdminFacade> adminFacade;

		/// <summary>
		/// Gets the <see cref="IpPbx.Rest.Domain.DataProviders.DataProviderContext"/>.
		/// </summary>
		[NotNull]
		protected DataProviderContext DataProviderContext { get; }

		/// <summary>
		/// Gets the <see cref="AdminFacade"/>.
		/// </summary>
		[CanBeNull]
		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "May do time-consuming operations.")]
		protected AdminFacade AdminFacade => adminFacade.Value;

		/// <summary>
		/// Like adminFacade, this is resolved once on first access. A null result is cached and
		/// returned on every later call.
		/// </summary>
		[NotNull]
		private readonly Lazy<DcfFacade> dcfFacade;

		/// <summary>
		/// Gets the <see cref="DcfFacade"/>.
		/// </summary>
		[CanBeNull]
		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "May do time-consuming operations.")]
		protected DcfFacade DcfFacade => dcfFacade.Value;

		/// <summary>
		/// This method generates the route but adds the versioning to it
		/// </summary>
		public string DetermineRouteForVersion(string route)
		{
			// Only Major and Minor are used. For example, ApiVersion 2.1.5 and route "users" give
			// "v2.1/users".
			var versionRoute =
			   $"v{DataProviderContext.ApiVersion.Major}.{DataProviderContext.ApiVersion.Minor}/{route}";
			return versionRoute;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="DataProvider"/> class.
		/// </summary>
		/// <param name="dataProviderContext">A <see cref="IpPbx.Rest.Domain.DataProviders.DataProviderContext"/>.</param>
		protected DataProvider([NotNull] DataProviderContext dataProviderContext)
		{
			// The context must be assigned before the lazies are created. Their factories read
			// this.DataProviderContext when they first run.
			DataProviderContext = dataProviderContext;

			adminFacade = new Lazy<AdminFacade>(() => this.DataProviderContext.libManager.GetAdminFacade());
			// ReSharper disable once PossibleNullReferenceException
			dcfFacade = new Lazy<DcfFacade>(() => this.DataProviderContext.libManager.GetDcfFacade());
		}

		/// <summary>
		/// The UrlHelper Link function extended to take a version into consideration
		/// </summary>
		public string GetRouteForVersion(string route, object routeValues)
		{
			// This builds the same "vMajor.Minor/route" name as DetermineRouteForVersion and uses
			// it as a route name for UrlHelper.Link. That versioned route name must be registered,
			// or Link cannot resolve it.
			var versionRoute =
			   $"v{DataProviderContext.ApiVersion.Major}.{DataProviderContext.ApiVersion.Minor}/{route}";
			return DataProviderContext.UrlHelper.Link(versionRoute, routeValues);
		}
	}
}
