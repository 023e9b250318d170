/*
 * Holds a mailbox's display name and ID as a read-only pair. The public constructor sets both to
 * empty strings, while the internal one stores the given values unchanged, so a null passes
 * through.
 */
namespace TorveRia.Proxies.Admin
{
	/// <summary>
	/// Summary description for SMailBoxInfo.
	/// </summary>
	public class SMailBoxInfo
	{
		#region MEMBER VARIABLES

		private string m_sDisplayName;
		private string m_sMailBoxID;
		#endregion

		#region CONSTRUCTOR
		public SMailBoxInfo()
		{
			m_sDisplayName = string.Empty;
			m_sMailBoxID  = string.Empty;

		}
		#endregion

		#region INTERNAL CONSTRUCTOR
		internal SMailBoxInfo( string sDisplayName, string sMailBoxID)
		{
			m_sMailBoxID = sMailBoxID;
			m_sDisplayName = sDisplayName;
		}
		#endregion

		#region OBJECT PROPERTIES

		public string DisplayName
		{
			get { return m_sDisplayName; }
		}

		public string MailBoxID
		{
			get { return m_sMailBoxID; }
		}
		#endregion

	}
}
