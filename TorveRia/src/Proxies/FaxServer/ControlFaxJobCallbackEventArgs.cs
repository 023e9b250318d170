using System;

using TorroTia.Tracing;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.FaxServer
{
	///<summary>
	/// Event arguments of a callback requesting a control action on a fax job.
	///</summary>
	/// <remarks>
	/// See also <see cref="FaxServerCallbackEventArgs"/>
	/// </remarks>
	public class ControlFaxJobCallbackEventArgs : FaxServerCallbackEventArgs
	{

		private int faxJobId;
		private uint action;
		private string reason;

		public int FaxJobId
		{
			get { return faxJobId; }
		}

		public TorveRia.Proxies.FaxJobs.EFaxJobControlAction Action
		{
			// The raw value is cast without a range check, so an unknown value shows up as an
			// undefined enum member.
			get { return (TorveRia.Proxies.FaxJobs.EFaxJobControlAction)action; }
		}

		public string Reason
		{
			get { return reason; }
		}

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public ControlFaxJobCallbackEventArgs()
			: base(SubscriptionType.ControlFaxJob)
		{
			action = 0;
			faxJobId = 0;
			reason = String.Empty;

			// The base entry id matches the fax job id, which is 0 here.
			m_EntryID = faxJobId;
		}


		internal ControlFaxJobCallbackEventArgs(int faxJobId, uint action, string reason)
			: base(SubscriptionType.ControlFaxJob)
		{
			this.action = action;
			this.faxJobId = faxJobId;
			this.reason = reason;

			m_EntryID = faxJobId;
		}
		

		/// <summary>
		/// Implements ToString to explain the content of the instance in a human readable form.
		/// </summary>
		/// <returns>A string describing the content of the instance.</returns>
		public override string ToString()
		{
			// Only the subscription type is printed; the job id, action and reason are left out.
			return String.Format("Type: {0}, ...",m_SubscriptionType);
		}
		


	} // end public class ControlFaxJobCallbackEventArgs


} // end namespace
