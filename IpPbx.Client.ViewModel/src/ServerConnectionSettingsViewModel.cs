/*
 * Backs the server connection dialog. It loads the connector mode and the two addresses from the
 * login settings, lets the user edit them, and closes through the navigation helper. Editing any
 * field clears the error, so the connect command can become enabled again. Connecting trims both
 * addresses, has the login manager verify and store them on a worker thread, and closes only when
 * no error message comes back. IsConnectionCanceled tells the caller whether the dialog ended by
 * Close or by a successful connect.
 */
namespace IpPbx.Client.ViewModel
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Security;
	using System.Threading.Tasks;
	using System.Windows.Input;
	using global::NLog;
	using IpPbx.Client.ViewModel.Enums;
	using IpPbx.Client.ViewModel.Interfaces;

	public class ServerConnectionSettingsViewModel : BaseViewModel
	{
		private static readonly Logger Trace = LogManager.GetCurrentClassLogger();
		private readonly ILoginMgr loginMgr;
		private readonly INavigationHelper navigationHelper;

		private string errorMessage;
		private string cloudServerAddress = string.Empty;
		private ConnectorUsageType connectorUsage = ConnectorUsageType.Auto;
		private string velvodexConnectAddress = string.Empty;

		public ServerConnectionSettingsViewModel(ICallMgr callMgr, ILoginMgr loginMgr, INavigationHelper navigationHelper, string error = null)
			: base(callMgr)
		{
			Trace.Debug(string.Empty);

			this.loginMgr = loginMgr;
			this.navigationHelper = navigationHelper;

			this.IsConnectionCanceled = false;
			this.VelvodexConnectAddress = this.loginMgr.LoginSettings.ConnectorBoxAddress;
			this.CloudServerAddress = this.loginMgr.LoginSettings.CertificateService;
			// An Invalid stored mode falls back to Auto, so the selection always matches an entry
			// of ConnectorUsageTypes.
			this.ConnectorUsage = loginMgr.LoginSettings.ConnectorUsage == ConnectorUsageType.Invalid ? ConnectorUsageType.Auto : loginMgr.LoginSettings.ConnectorUsage;

			// The error is applied after the address and mode setters because each of them clears
			// ErrorMessage; setting it earlier would wipe it out.
			if (error != null)
			{
				this.ErrorMessage = error;
			}
		}

		public string CloudServerAddress
		{
			get
			{
				return this.cloudServerAddress;
			}

			set
			{
				this.cloudServerAddress = value;
				this.ErrorMessage = string.Empty;
				this.OnPropertyChanged("CloudServerAddress");
			}
		}

		public ConnectorUsageType ConnectorUsage
		{
			get
			{
				return this.connectorUsage;
			}

			set
			{
				this.connectorUsage = value;
				this.ErrorMessage = string.Empty;
				this.OnPropertyChanged("ConnectorUsage");
			}
		}

		public List<ConnectorUsageType> ConnectorUsageTypes
		{
			get
			{
				// The list is rebuilt on every get in enum value order (Auto, LocalCloudConnector,
				// ConnectorBox) once Invalid is removed.
				var connectorUsageTypes = new List<ConnectorUsageType>(Enum.GetValues(typeof(ConnectorUsageType)).Cast<ConnectorUsageType>().ToList());
				connectorUsageTypes.Remove(ConnectorUsageType.Invalid);

				return connectorUsageTypes;
			}
		}

		public string ErrorMessage
		{
			get
			{
				return this.errorMessage;
			}

			set
			{
				this.errorMessage = value;
				this.OnPropertyChanged("ErrorMessage");
				// HasErrors is derived from errorMessage, so its change notification is raised
				// here as well.
				this.OnPropertyChanged("HasErrors");
			}
		}

		public bool HasErrors
		{
			get
			{
				return string.IsNullOrEmpty(this.errorMessage) == false;
			}
		}

		public bool IsConnectionCanceled { get; private set; }

		public ICommand OnCloseCommand
		{
			get
			{
				return new RelayCommand<object>(param => this.Close());
			}
		}

		public ICommand OnConnectCommand
		{
			get
			{
				// Because && binds tighter than ||, each mode is its own clause. Every mode needs
				// no current error. Auto needs both addresses, LocalCloudConnector needs only the
				// cloud address, and ConnectorBox needs only the connector address. For example,
				// ConnectorBox with only VelvodexConnectAddress filled in is enabled.
				return new
						   RelayCommand<object>(
						   param => this.Connect(),
						   param =>
						   this.ConnectorUsage == ConnectorUsageType.Auto &&
						   this.HasErrors == false
						   && string.IsNullOrEmpty(this.VelvodexConnectAddress) == false
						   && string.IsNullOrEmpty(this.CloudServerAddress) == false ||
						   (this.ConnectorUsage == ConnectorUsageType.LocalCloudConnector &&
						    this.HasErrors == false
						    && (string.IsNullOrEmpty(this.CloudServerAddress) == false)) ||
						   (this.ConnectorUsage == ConnectorUsageType.ConnectorBox && this.HasErrors == false
						    && string.IsNullOrEmpty(this.VelvodexConnectAddress) == false));
			}
		}

		public string VelvodexConnectAddress
		{
			get
			{
				return this.velvodexConnectAddress;
			}

			set
			{
				this.velvodexConnectAddress = value;
				this.ErrorMessage = string.Empty;
				this.OnPropertyChanged("VelvodexConnectAddress");
			}
		}

		private void Close()
		{
			// Marks the dialog as cancelled before closing it, so the caller can tell this outcome
			// from a successful connect.
			this.IsConnectionCanceled = true;
			this.navigationHelper.Close(this);
		}

		private async void Connect()
		{
			// ConfigureAwait(true) resumes on the captured context, so the dialog is closed on the
			// thread that started the connect.
			if (await this.ValidateAsync().ConfigureAwait(true))
			{
				this.IsConnectionCanceled = false;
				this.navigationHelper.Close(this);
			}
		}

		private async Task<bool> ValidateAsync()
		{
			// The fields are trimmed directly, bypassing the setters, so no change notification is
			// raised and the error is not cleared here.
			this.velvodexConnectAddress = this.velvodexConnectAddress.Trim();
			this.cloudServerAddress = this.cloudServerAddress.Trim();

			// Verification runs on a thread-pool thread; its ErrorMessage assignment raises
			// property changes from that thread.
			await Task.Run(new Action(this.bgActionValidate));
			return !this.HasErrors;
		}

		private void bgActionValidate()
		{
			// A null or empty result means the settings were accepted. Any other text is shown as
			// the error and keeps the dialog open.
			this.ErrorMessage = this.loginMgr.VerifyAndSetConnectionSettings(this.ConnectorUsage, this.CloudServerAddress, this.VelvodexConnectAddress);
		}
	}
}
