/*
 * Wraps one TSCl9TotalLicenseSummary service object and exposes its fields as properties. Every
 * getter and setter reads or writes the matching field of the wrapped object directly, with no
 * validation, caching or conversion. The wrapper holds no state of its own besides that object.
 */
namespace TorveRia.Proxies.Admin
{
	public class SCl9TotalLicenseSummary
	{
        /// <summary>
        /// Either newly created by the public constructor or the object passed to the internal one;
        /// every property goes through it.
        /// </summary>
        private TorveRia.WSAdminFacade.TSCl9TotalLicenseSummary m_TSCl9TotalLicenseSummary;

        /// <summary>
        /// Contructor to create a class SCl9TotalLicenseSummary.
        /// </summary>
        public SCl9TotalLicenseSummary()
        {
            m_TSCl9TotalLicenseSummary = new TorveRia.WSAdminFacade.TSCl9TotalLicenseSummary();
        }

        /// <summary>
        /// Construct a class from a TSCl9TotalLicenseSummary object
        /// </summary>
        internal SCl9TotalLicenseSummary(TorveRia.WSAdminFacade.TSCl9TotalLicenseSummary TSCl9TotalLicenseSummary)
        {
            // Stored as given, so the properties then read the values already held in that object.
            m_TSCl9TotalLicenseSummary = TSCl9TotalLicenseSummary;
        }

		public System.UInt32 EffectiveTotalUsers
		{
			set
			{
				// Setters accept the full UInt32 range, 0 to 4,294,967,295, with no check against
				// any other field.
				m_TSCl9TotalLicenseSummary.m_EffectiveTotalUsers =  value;
			}
			get
			{
				return m_TSCl9TotalLicenseSummary.m_EffectiveTotalUsers;
			}
		}
		public System.UInt32 EffectiveTotalChannels
		{
			set
			{
				m_TSCl9TotalLicenseSummary.m_EffectiveTotalChannels =  value;
			}
			get
			{
				return m_TSCl9TotalLicenseSummary.m_EffectiveTotalChannels;
			}
		}
		public System.UInt32 EffectiveTotalPhone
		{
			set
			{
				m_TSCl9TotalLicenseSummary.m_EffectiveTotalPhone =  value;
			}
			get
			{
				return m_TSCl9TotalLicenseSummary.m_EffectiveTotalPhone;
			}
		}
		public System.UInt32 EffectiveTotalCTI
		{
			set
			{
				m_TSCl9TotalLicenseSummary.m_EffectiveTotalCTI =  value;
			}
			get
			{
				return m_TSCl9TotalLicenseSummary.m_EffectiveTotalCTI;
			}
		}
		public System.UInt32 EffectiveTotalFaxUser
		{
			set
			{
				m_TSCl9TotalLicenseSummary.m_EffectiveTotalFaxUser =  value;
			}
			get
			{
				return m_TSCl9TotalLicenseSummary.m_EffectiveTotalFaxUser;
			}
		}
		public System.UInt32 EffectiveTotalFaxChannel
		{
			set
			{
				m_TSCl9TotalLicenseSummary.m_EffectiveTotalFaxChannel =  value;
			}
			get
			{
				return m_TSCl9TotalLicenseSummary.m_EffectiveTotalFaxChannel;
			}
		}
		public System.UInt32 EffectiveTotalTTSChannel
		{
			set
			{
				m_TSCl9TotalLicenseSummary.m_EffectiveTotalTTSChannel =  value;
			}
			get
			{
				return m_TSCl9TotalLicenseSummary.m_EffectiveTotalTTSChannel;
			}
		}
		/// <summary>
		/// The Result properties use the same direct field mapping as the Effective totals above;
		/// nothing here derives one value from another.
		/// </summary>
		public System.UInt32 UserResult
		{
			set
			{
				m_TSCl9TotalLicenseSummary.m_UserResult =  value;
			}
			get
			{
				return m_TSCl9TotalLicenseSummary.m_UserResult;
			}
		}
		public System.UInt32 ChannelResult
		{
			set
			{
				m_TSCl9TotalLicenseSummary.m_ChannelResult =  value;
			}
			get
			{
				return m_TSCl9TotalLicenseSummary.m_ChannelResult;
			}
		}
		public System.UInt32 PhoneResult
		{
			set
			{
				m_TSCl9TotalLicenseSummary.m_PhoneResult =  value;
			}
			get
			{
				return m_TSCl9TotalLicenseSummary.m_PhoneResult;
			}
		}
		public System.UInt32 CTIResult
		{
			set
			{
				m_TSCl9TotalLicenseSummary.m_CTIResult =  value;
			}
			get
			{
				return m_TSCl9TotalLicenseSummary.m_CTIResult;
			}
		}
		public System.UInt32 FaxUserResult
		{
			set
			{
				m_TSCl9TotalLicenseSummary.m_FaxUserResult =  value;
			}
			get
			{
				return m_TSCl9TotalLicenseSummary.m_FaxUserResult;
			}
		}
		public System.UInt32 FaxChannelResult
		{
			set
			{
				m_TSCl9TotalLicenseSummary.m_FaxChannelResult =  value;
			}
			get
			{
				return m_TSCl9TotalLicenseSummary.m_FaxChannelResult;
			}
		}
		public System.UInt32 TTSChannelResult
		{
			set
			{
				m_TSCl9TotalLicenseSummary.m_TTSChannelResult =  value;
			}
			get
			{
				return m_TSCl9TotalLicenseSummary.m_TTSChannelResult;
			}
		}
		/// <summary>
		/// Unlike the other properties, this one is a signed Int32, so negative values pass through
		/// unchanged. Its name matches the wrapped field's name exactly.
		/// </summary>
		public System.Int32 m_bECRLicensesInstalled
		{
			set
			{
				m_TSCl9TotalLicenseSummary.m_bECRLicensesInstalled =  value;
			}
			get
			{
				return m_TSCl9TotalLicenseSummary.m_bECRLicensesInstalled;
			}
		}
	}
}
