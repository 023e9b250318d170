/*
 * Adds a mail-server flag to the control center configuration; validation stays the base class's.
 */
using IpPbx.Configuration.Model.Parameters;

namespace IpPbx.Configuration.Model.Info
{
	public class ControlCenterConfigurationInfo : ControlCenterConfiguration
	{
		public bool MailServerConfigured { get; set; }

		public override void Validate()
		{
			base.Validate();
		}
	}
}
