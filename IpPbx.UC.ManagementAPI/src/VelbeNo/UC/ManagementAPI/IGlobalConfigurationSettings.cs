/*
 * Exposes read-only settings for the management portal: the service URI, the users that may not be
 * edited, a help link, and help values looked up by key.
 */
using System.Collections.Generic;

namespace VelbeNo.UC.ManagementAPI
{
	/// <summary>
	/// Stores some configuration settings for the Management portal.
	/// </summary>
	public interface IGlobalConfigurationSettings
	{
		/// <summary>
		/// Gets the service uri.
		/// </summary>
		string ManagementServiceUri { get; }

		/// <summary>
		/// Gets non-editable users.
		/// </summary>
		List<string> NonEditableUsers { get; }

		string HelpLink { get; }

		/// <summary>
		/// Gets the help item value by the specified key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>The help item value by the specified key.</returns>
		string GetHelpItemValueByKey(string key);
	}
}
