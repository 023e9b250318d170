/*
 * Work items for the config manager proxy: an abstract base keeps a typed proxy reference, and
 * each concrete item calls one proxy method in _SendRequest. CheckSecurityWorkItem and
 * ClearWorkItem return nothing. GetEnumWorkItem stores the TGlobalConfigEnum for a row ID in
 * RetVal. UpdateEntryWorkItem sends an entry by ref, so Entry afterwards holds whatever the proxy
 * wrote back.
 */
using System;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using TorveRia.WSConfigManager;

namespace TorveRia.Proxies.GlobalConfig.WorkItems
{
	/**
	 * Work item definition class for GlobalConfig services
	 */
	internal abstract class GlobalConfigEnumWorkItem:CDSClientWorkItem
	{
		/// <summary>
		/// Typed copy of the proxy also handed to the base class, so derived items can call
		/// ALTALIXConfigManagerWse methods directly.
		/// </summary>
		protected ALTALIXConfigManagerWse m_Proxy;

		//------------ Constructor -----------------------
		public GlobalConfigEnumWorkItem(ALTALIXConfigManagerWse proxy):
			base(proxy)
		{
            m_Proxy = proxy;
		}
	}

	internal class CheckSecurityWorkItem:GlobalConfigEnumWorkItem
	{
		public CheckSecurityWorkItem(ALTALIXConfigManagerWse proxy):
			base(proxy)
		{
		}

		protected override void _SendRequest()
		{
			m_Proxy.checkSecurity();
		}
	}

	internal class ClearWorkItem:GlobalConfigEnumWorkItem
	{
		/// <summary>
		/// Identifies the row the proxy clears; the constructor does not compare it with
		/// Guid.Empty.
		/// </summary>
		private Guid m_RowID;

		public ClearWorkItem(ALTALIXConfigManagerWse proxy, Guid RowID):
			base(proxy)
		{
			m_RowID = RowID;
		}

		protected override void _SendRequest()
		{
			m_Proxy.Clear(m_RowID);
		}
	}

	internal class GetEnumWorkItem:GlobalConfigEnumWorkItem
	{
		private Guid m_RowID;
		private TGlobalConfigEnum m_RetVal;

		public GetEnumWorkItem(ALTALIXConfigManagerWse proxy, Guid RowID):
			base(proxy)
		{
			m_RowID = RowID;
		}

		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.getEnum(m_RowID);
		}

		public TGlobalConfigEnum RetVal { get { return m_RetVal; } }
	}

	internal class UpdateEntryWorkItem:GlobalConfigEnumWorkItem
	{
		/// <summary>
		/// Passed by ref in _SendRequest, so after the call this may refer to the proxy's version
		/// of the entry.
		/// </summary>
		TGlobalConfigEntry m_Entry;
		/// <summary>
		/// Forwarded unchanged to updateEntry.
		/// </summary>
		bool m_ValidateAndSave;

		public UpdateEntryWorkItem(ALTALIXConfigManagerWse proxy, TGlobalConfigEntry Entry, bool ValidateAndSave):
			base(proxy)
		{
			m_Entry = Entry;
			m_ValidateAndSave = ValidateAndSave;
		}

		protected override void _SendRequest()
		{
			m_Proxy.updateEntry(ref m_Entry, m_ValidateAndSave);
		}

		public TGlobalConfigEntry Entry { get { return m_Entry; } }
	}
}
