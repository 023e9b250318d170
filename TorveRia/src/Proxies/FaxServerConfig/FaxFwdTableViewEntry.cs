/*
 * Wraps a forwarding-table view record held in a transport object, pairing each field with an
 * _Is_Null flag so a missing value is distinct from a default one. The public constructor builds a
 * fresh transport object with every flag set, while the internal one adopts a transport object
 * supplied by the caller, as FaxFwdTableViewPrimaryCollection does when wrapping an array of them.
 * Only Name, Number and Hide can be set, and these are the same three that ApplyData copies and
 * ValidateNotNullMembers requires; the other five fields are read-only here. Clone, Verbose and
 * the sortable collection's comparers all read the flags alongside the values.
 */
using System;
using System.Text;

using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorveRia.WSFaxServerConfig;
using Newtonsoft.Json;

namespace TorveRia.Proxies.FaxServerConfig
{
	public class FaxFwdTableViewEntry : SObject, IDisposable
	{
		#region member variables
		/// <summary>
		/// Every property reads and writes this object's fields directly rather than keeping values
		/// of its own.
		/// </summary>
		internal TorveRia.WSFaxServerConfig.TFaxFwdTableViewEnum.TFaxFwdTableViewEntry m_TFaxFwdTableViewEntry;
		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.CLIENTLIB_TRACE,typeof(FaxFwdTableViewEntry));
		#endregion

		public FaxFwdTableViewEntry()
		{
			this.SetTransportObject(new TorveRia.WSFaxServerConfig.TFaxFwdTableViewEnum.TFaxFwdTableViewEntry());

			// Every field starts flagged null, so ValidateNotNullMembers fails until Name, Number
			// and Hide have all been assigned.
			m_TFaxFwdTableViewEntry.m_Name_Is_Null = true;
			m_TFaxFwdTableViewEntry.m_Number_Is_Null = true;
			m_TFaxFwdTableViewEntry.m_Hide_Is_Null = true;
			m_TFaxFwdTableViewEntry.m_PublicNumbers_Is_Null = true;
			m_TFaxFwdTableViewEntry.m_FaxClientForwarding_Is_Null = true;
			m_TFaxFwdTableViewEntry.m_EmailForwardings_Is_Null = true;
			m_TFaxFwdTableViewEntry.m_PrinterForwardings_Is_Null = true;
			m_TFaxFwdTableViewEntry.m_UserID_Is_Null = true;
			// Dispose sets this same value again.
			m_TFaxFwdTableViewEntry.m_DataRowId = System.Guid.Empty;

			// Runs after the null flags are set, so an override can assign defaults through the
			// setters and clear those flags.
			this.SetDefaultValues();
		}

		internal FaxFwdTableViewEntry(TFaxFwdTableViewEnum.TFaxFwdTableViewEntry TEntry)
		{
			// No flags or defaults are touched; the caller's transport object is used as it
			// stands.
			this.SetTransportObject(TEntry);
		}

		internal virtual TFaxFwdTableViewEnum.TFaxFwdTableViewEntry TFaxFwdTableViewEntry
		{
			get 
			{
				return this.m_TFaxFwdTableViewEntry;
			}
		}

		protected virtual Int64 ProxyNumber
		{
			get 
			{
				return 0;
			}
		}

		/// <summary>
		/// The getter returns the stored field even when IsNameNull is true, so callers check the
		/// flag first.
		/// </summary>
		public virtual string Name
		{
			get
			{
				return m_TFaxFwdTableViewEntry.m_Name;
			}
			set
			{
				// Null is rejected rather than mapped to the null flag; the message directs
				// callers to a SetNull method.
				if(value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxFwdTableViewEntry.m_Name = value;
				// Any accepted assignment clears the flag, which is what ValidateNotNullMembers
				// later checks.
				m_TFaxFwdTableViewEntry.m_Name_Is_Null = false;
			}
		}

		public virtual bool IsNameNull
		{
			get
			{
				return m_TFaxFwdTableViewEntry.m_Name_Is_Null;
			}
		}


		public virtual string Number
		{
			get
			{
				return m_TFaxFwdTableViewEntry.m_Number;
			}
			set
			{
				if(value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}

				m_TFaxFwdTableViewEntry.m_Number = value;
				m_TFaxFwdTableViewEntry.m_Number_Is_Null = false;
			}
		}

		public virtual bool IsNumberNull
		{
			get
			{
				return m_TFaxFwdTableViewEntry.m_Number_Is_Null;
			}
		}


		/// <summary>
		/// A bool cannot be null, so the flag is the only way to tell an unset Hide from false.
		/// </summary>
		public virtual bool Hide
		{
			get
			{
				return m_TFaxFwdTableViewEntry.m_Hide;
			}
			set
			{
				m_TFaxFwdTableViewEntry.m_Hide = value;
				m_TFaxFwdTableViewEntry.m_Hide_Is_Null = false;
			}
		}

		public virtual bool IsHideNull
		{
			get
			{
				return m_TFaxFwdTableViewEntry.m_Hide_Is_Null;
			}
		}


		/// <summary>
		/// No setter exists, so this value only arrives through the transport object or through
		/// Clone.
		/// </summary>
		public virtual string PublicNumbers
		{
			get
			{
				return m_TFaxFwdTableViewEntry.m_PublicNumbers;
			}
		}

		public virtual bool IsPublicNumbersNull
		{
			get
			{
				return m_TFaxFwdTableViewEntry.m_PublicNumbers_Is_Null;
			}
		}


		public virtual bool FaxClientForwarding
		{
			get
			{
				return m_TFaxFwdTableViewEntry.m_FaxClientForwarding;
			}
		}

		public virtual bool IsFaxClientForwardingNull
		{
			get
			{
				return m_TFaxFwdTableViewEntry.m_FaxClientForwarding_Is_Null;
			}
		}


		public virtual string EmailForwardings
		{
			get
			{
				return m_TFaxFwdTableViewEntry.m_EmailForwardings;
			}
		}

		public virtual bool IsEmailForwardingsNull
		{
			get
			{
				return m_TFaxFwdTableViewEntry.m_EmailForwardings_Is_Null;
			}
		}


		public virtual string PrinterForwardings
		{
			get
			{
				return m_TFaxFwdTableViewEntry.m_PrinterForwardings;
			}
		}

		public virtual bool IsPrinterForwardingsNull
		{
			get
			{
				return m_TFaxFwdTableViewEntry.m_PrinterForwardings_Is_Null;
			}
		}


		public virtual int UserID
		{
			get
			{
				return m_TFaxFwdTableViewEntry.m_UserID;
			}
		}

		public virtual bool IsUserIDNull
		{
			get
			{
				return m_TFaxFwdTableViewEntry.m_UserID_Is_Null;
			}
		}


		internal virtual void SetTransportObject(TFaxFwdTableViewEnum.TFaxFwdTableViewEntry TEntry)
		{
			m_TFaxFwdTableViewEntry = TEntry;
		}


		/// <summary>
		/// Copies only the three writable fields and their flags from entry, leaving this record's
		/// five read-only fields unchanged.
		/// </summary>
		public virtual void ApplyData(FaxFwdTableViewEntry entry)
		{
			this.m_TFaxFwdTableViewEntry.m_Name_Is_Null = entry.m_TFaxFwdTableViewEntry.m_Name_Is_Null;
			this.m_TFaxFwdTableViewEntry.m_Name = entry.m_TFaxFwdTableViewEntry.m_Name;
			this.m_TFaxFwdTableViewEntry.m_Number_Is_Null = entry.m_TFaxFwdTableViewEntry.m_Number_Is_Null;
			this.m_TFaxFwdTableViewEntry.m_Number = entry.m_TFaxFwdTableViewEntry.m_Number;
			this.m_TFaxFwdTableViewEntry.m_Hide_Is_Null = entry.m_TFaxFwdTableViewEntry.m_Hide_Is_Null;
			this.m_TFaxFwdTableViewEntry.m_Hide = entry.m_TFaxFwdTableViewEntry.m_Hide;

		}


		/// <summary>
		/// Checks Name, then Number, then Hide, and throws SConfigDataException for the first one
		/// flagged null, passing that property name as the message argument.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if(this.m_TFaxFwdTableViewEntry.m_Name_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.SEC_NOT_NULL_PROPERTY,new object[]{"Name"});
			}
			if(this.m_TFaxFwdTableViewEntry.m_Number_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.SEC_NOT_NULL_PROPERTY,new object[]{"Number"});
			}
			if(this.m_TFaxFwdTableViewEntry.m_Hide_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.SEC_NOT_NULL_PROPERTY,new object[]{"Hide"});
			}
		}

		public virtual void SetDefaultValues()
		{
		}

		/// <summary>
		/// Identifies the entry by the SObjectID inherited from SObject, not by any field value.
		/// </summary>
		public override string ToString()
		{
			string result = "";
			result = this.SObjectID.ToString();
			return result;
		}


		/// <summary>
		/// Builds the copy through the public constructor, so SetDefaultValues runs on it first and
		/// is then overwritten field by field; all eight values and flags are copied, while
		/// DataRowId stays Guid.Empty.
		/// </summary>
		public virtual FaxFwdTableViewEntry Clone()
		{
			FaxFwdTableViewEntry tObj = new FaxFwdTableViewEntry();

			tObj.m_TFaxFwdTableViewEntry.m_Name_Is_Null = this.m_TFaxFwdTableViewEntry.m_Name_Is_Null;
			tObj.m_TFaxFwdTableViewEntry.m_Name = this.m_TFaxFwdTableViewEntry.m_Name;
			tObj.m_TFaxFwdTableViewEntry.m_Number_Is_Null = this.m_TFaxFwdTableViewEntry.m_Number_Is_Null;
			tObj.m_TFaxFwdTableViewEntry.m_Number = this.m_TFaxFwdTableViewEntry.m_Number;
			tObj.m_TFaxFwdTableViewEntry.m_Hide_Is_Null = this.m_TFaxFwdTableViewEntry.m_Hide_Is_Null;
			tObj.m_TFaxFwdTableViewEntry.m_Hide = this.m_TFaxFwdTableViewEntry.m_Hide;
			tObj.m_TFaxFwdTableViewEntry.m_PublicNumbers_Is_Null = this.m_TFaxFwdTableViewEntry.m_PublicNumbers_Is_Null;
			tObj.m_TFaxFwdTableViewEntry.m_PublicNumbers = this.m_TFaxFwdTableViewEntry.m_PublicNumbers;
			tObj.m_TFaxFwdTableViewEntry.m_FaxClientForwarding_Is_Null = this.m_TFaxFwdTableViewEntry.m_FaxClientForwarding_Is_Null;
			tObj.m_TFaxFwdTableViewEntry.m_FaxClientForwarding = this.m_TFaxFwdTableViewEntry.m_FaxClientForwarding;
			tObj.m_TFaxFwdTableViewEntry.m_EmailForwardings_Is_Null = this.m_TFaxFwdTableViewEntry.m_EmailForwardings_Is_Null;
			tObj.m_TFaxFwdTableViewEntry.m_EmailForwardings = this.m_TFaxFwdTableViewEntry.m_EmailForwardings;
			tObj.m_TFaxFwdTableViewEntry.m_PrinterForwardings_Is_Null = this.m_TFaxFwdTableViewEntry.m_PrinterForwardings_Is_Null;
			tObj.m_TFaxFwdTableViewEntry.m_PrinterForwardings = this.m_TFaxFwdTableViewEntry.m_PrinterForwardings;
			tObj.m_TFaxFwdTableViewEntry.m_UserID_Is_Null = this.m_TFaxFwdTableViewEntry.m_UserID_Is_Null;
			tObj.m_TFaxFwdTableViewEntry.m_UserID = this.m_TFaxFwdTableViewEntry.m_UserID;
			return tObj;
		}

		/// <summary>
		/// Writes one "Field: value" line per field in declaration order, with DBNULL where the
		/// flag is set; e.g. Name "Sales" and Number flagged null give "Name: Sales" then "Number:
		/// DBNULL".
		/// </summary>
		public virtual string Verbose()
		{
			StringBuilder result = new StringBuilder();

			if(this.m_TFaxFwdTableViewEntry.m_Name_Is_Null)
			{
				result.AppendLine("Name: DBNULL");
			}
			else
			{
				result.AppendLine("Name: " + m_TFaxFwdTableViewEntry.m_Name.ToString());
			}
			if(this.m_TFaxFwdTableViewEntry.m_Number_Is_Null)
			{
				result.AppendLine("Number: DBNULL");
			}
			else
			{
				result.AppendLine("Number: " + m_TFaxFwdTableViewEntry.m_Number.ToString());
			}
			if(this.m_TFaxFwdTableViewEntry.m_Hide_Is_Null)
			{
				result.AppendLine("Hide: DBNULL");
			}
			else
			{
				result.AppendLine("Hide: " + m_TFaxFwdTableViewEntry.m_Hide.ToString());
			}
			if(this.m_TFaxFwdTableViewEntry.m_PublicNumbers_Is_Null)
			{
				result.AppendLine("PublicNumbers: DBNULL");
			}
			else
			{
				result.AppendLine("PublicNumbers: " + m_TFaxFwdTableViewEntry.m_PublicNumbers.ToString());
			}
			if(this.m_TFaxFwdTableViewEntry.m_FaxClientForwarding_Is_Null)
			{
				result.AppendLine("FaxClientForwarding: DBNULL");
			}
			else
			{
				result.AppendLine("FaxClientForwarding: " + m_TFaxFwdTableViewEntry.m_FaxClientForwarding.ToString());
			}
			if(this.m_TFaxFwdTableViewEntry.m_EmailForwardings_Is_Null)
			{
				result.AppendLine("EmailForwardings: DBNULL");
			}
			else
			{
				result.AppendLine("EmailForwardings: " + m_TFaxFwdTableViewEntry.m_EmailForwardings.ToString());
			}
			if(this.m_TFaxFwdTableViewEntry.m_PrinterForwardings_Is_Null)
			{
				result.AppendLine("PrinterForwardings: DBNULL");
			}
			else
			{
				result.AppendLine("PrinterForwardings: " + m_TFaxFwdTableViewEntry.m_PrinterForwardings.ToString());
			}
			if(this.m_TFaxFwdTableViewEntry.m_UserID_Is_Null)
			{
				result.AppendLine("UserID: DBNULL");
			}
			else
			{
				result.AppendLine("UserID: " + m_TFaxFwdTableViewEntry.m_UserID.ToString());
			}
			return result.ToString();
		}

		/// <summary>
		/// Only resets DataRowId to Guid.Empty; the other fields of the transport object remain
		/// readable afterwards.
		/// </summary>
		public virtual void Dispose()
		{
			this.m_TFaxFwdTableViewEntry.m_DataRowId = System.Guid.Empty;
		}
	}
}
