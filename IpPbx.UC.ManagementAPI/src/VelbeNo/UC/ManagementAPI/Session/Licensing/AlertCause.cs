using System;

namespace VelbeNo.UC.ManagementAPI.Session.Licensing
{
	/// <summary>
	/// The reason for raising a license alert.
	/// </summary>
	[Flags]
	public enum AlertCause
	{
		/// <summary>
		/// The application is unable to establish a connection to the license service.
		/// </summary>
		NoServerConnection = 1 << 0,

		/// <summary>
		/// One or multiple licenses will expire soon.
		/// </summary>
		ExpiringLicenses = 1 << 1,

		/// <summary>
		/// The application is in evaluation mode.
		/// </summary>
		EvaluationMode = 1 << 2,

		/// <summary>
		/// The license service is not connected, or one or multiple issues have been found in an installed license.
		/// </summary>
		All = NoServerConnection | ExpiringLicenses | EvaluationMode,
	}
}
