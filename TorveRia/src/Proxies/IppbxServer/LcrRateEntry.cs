/*
 * Client-side wrapper around a TLcrRateEntry transport object holding two nullable fields, RateId
 * and Enabled. Each field has its own _Is_Null flag in the transport object: setting a property
 * stores the value and clears the flag, and the Is...Null properties read the flag back. The
 * public constructor builds a fresh transport object with both flags set and an empty row ID,
 * while the internal one wraps a given transport object. ApplyData and Clone copy both values and
 * flags, ValidateNotNullMembers throws while either flag is set, and Dispose only empties the row
 * ID.
 */
using System;
using System.Text;

using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Messaging;


using TorroTia.Exceptions;
using TorveRia.WSIppbxServerFacade;
using TorroTia.Tracing;

namespace TorveRia.Proxies.IppbxServer
{
    /// <summary>
    /// Class <see cref="LcrRateEntry"/> implements <see cref="IDisposable"/>.
    /// </summary>
    public class LcrRateEntry : SObject, IDisposable
    {
        /// <summary>
        /// Trace descriptor for the WS client proxies module, keyed to this type.
        /// </summary>
        protected static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.WS_CLIENT_PROXIES, typeof(LcrRateEntry));
        protected static TorroTia.Tracing.STraceInfo ClassTraceMT = new TorroTia.Tracing.STraceInfo("LcrRateFacade_MT", typeof(LcrRateEntry));

        /// <summary>
        /// Holds all state of the entry; every property and copy or validation method reads or
        /// writes this object directly, so entries built on the same transport object see each
        /// other's changes.
        /// </summary>
        internal TorveRia.WSIppbxServerFacade.TLcrRateEntry m_TLcrRateEntry;

        /// <summary>
        ///  Constructor 
        /// </summary>
        public LcrRateEntry() 
        {
            // Goes through the virtual SetTransportObject, so an override in a derived class runs
            // here before the flags below are set.
            SetTransportObject(new TorveRia.WSIppbxServerFacade.TLcrRateEntry());
            // Both fields start as null; RateId and Enabled must be set before
            // ValidateNotNullMembers will pass.
            m_TLcrRateEntry.m_RateId_Is_Null = true;
            m_TLcrRateEntry.m_Enabled_Is_Null = true;
            m_TLcrRateEntry.m_DataRowId = Guid.Empty;
            // Virtual and empty here, so a derived class can fill defaults after the null flags
            // are set.
            this.SetDefaultValues();
        }

        /// <summary>
        ///  Constructor from Transport object
        /// </summary>
        /// <param name="TEntry"></param>
        internal LcrRateEntry(TorveRia.WSIppbxServerFacade.TLcrRateEntry TEntry) 
        {
            // Wraps the given object; its current values and null flags become this entry's state.
            SetTransportObject(TEntry);
        }

        /// <summary>
        /// Returns the TRansport object
        /// </summary>
        internal virtual TorveRia.WSIppbxServerFacade.TLcrRateEntry TLcrRatesEntry
        {
            get
            {
                return this.m_TLcrRateEntry;
            }
        }

        /// <summary>
        /// Returns the proxy number
        /// </summary>
        protected virtual long ProxyNumber
        {
            get
            {
                // Fixed at 0 in this class; derived classes may override it.
                return 0;
            }
        }

        /// <summary>
        /// RateId field. The identifier of the rate 
        /// </summary>
        /// <value>
        ///A value that identifies the rate
        /// </value>
        #region RateId PROPERTY GENERATED public 
        public virtual int RateId
        {
            get
            {
                return m_TLcrRateEntry.m_RateId;
            }
            set
            {
                // int is a primitive type, so this condition is false for every value and each
                // assignment goes on to store the number.
                if(!value.GetType().IsPrimitive && value.Equals(null))
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TLcrRateEntry.m_RateId = value;
                // Clearing the flag makes the field count as set, even when the value is 0.
                m_TLcrRateEntry.m_RateId_Is_Null = false;
            }
        }
        #endregion

        /// <summary>
        /// Returns true if RateId is null. 
        /// </summary>
        public virtual bool IsRateIdNull
        {
            get
            {
                return m_TLcrRateEntry.m_RateId_Is_Null;
            }
        }

        /// <summary>
        /// Enabled field. Whether or not the rate is available or in use 
        /// </summary>
        /// <value>
        ///True/False whether the rate is available or in use
        /// </value>
        #region Enabled PROPERTY GENERATED public 
        public virtual bool Enabled
        {
            get
            {
                return m_TLcrRateEntry.m_Enabled;
            }
            set
            {
                // bool is a primitive type, so each assignment reaches the store below and clears
                // the null flag, even for false.
                if(!value.GetType().IsPrimitive && value.Equals(null))
                {
                    throw new SBaseException("Use SetNull() Method");
                }
                m_TLcrRateEntry.m_Enabled = value;
                m_TLcrRateEntry.m_Enabled_Is_Null = false;
            }
        }
        #endregion

        /// <summary>
        /// Returns true if Enabled is null. 
        /// </summary>
        public virtual bool IsEnabledNull
        {
            get
            {
                return m_TLcrRateEntry.m_Enabled_Is_Null;
            }
        }

        /// <summary>
        ///Sets the transport object
        /// </summary>
        /// <param name="TEntry"></param>
        internal virtual void SetTransportObject(TorveRia.WSIppbxServerFacade.TLcrRateEntry TEntry)
        {
            // Replaces the reference only; the previous transport object is left as it was.
            m_TLcrRateEntry = TEntry;
        }

        /// <summary>
        /// ApplyData
        /// </summary>
        /// <param name="entry"></param>
        public virtual void ApplyData(LcrRateEntry entry)
        {
            // Flags are copied along with values, so a null field in entry becomes null here too;
            // entry itself must not be null.
            this.m_TLcrRateEntry.m_RateId_Is_Null = entry.m_TLcrRateEntry.m_RateId_Is_Null;
            this.m_TLcrRateEntry.m_RateId = entry.m_TLcrRateEntry.m_RateId;
            this.m_TLcrRateEntry.m_Enabled_Is_Null = entry.m_TLcrRateEntry.m_Enabled_Is_Null;
            this.m_TLcrRateEntry.m_Enabled = entry.m_TLcrRateEntry.m_Enabled;
        }

        /// <summary>
        /// ValidateNotNullMembers
        /// </summary>
        public virtual void ValidateNotNullMembers()
        {
            // RateId is checked first, so when both fields are null the exception names RateId.
            if (this.m_TLcrRateEntry.m_RateId_Is_Null)
            {
                throw new SConfigDataException(TorroTia.Exceptions.SMessageResources.NotNullError,
                    new object[] { "RateId" });
            }
            if (this.m_TLcrRateEntry.m_Enabled_Is_Null)
            {
                throw new SConfigDataException(TorroTia.Exceptions.SMessageResources.NotNullError,
                    new object[] { "Enabled" });
            }
        }
        /// <summary>
        /// Unused SetDefaultValues method.
        /// </summary>
        public virtual void SetDefaultValues()
        {
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string s = "";
            if(m_TLcrRateEntry.m_RateId_Is_Null)
            {
                // With no RateId the text falls back to SObjectID from the base class; otherwise
                // it is the rate number, for example "42".
                s+= this.SObjectID;
            }
            else
            {
                s+= m_TLcrRateEntry.m_RateId.ToString();
            }
            return s;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public virtual LcrRateEntry Clone()
        {
            // Built with the public constructor, so the clone has its own transport object with an
            // empty row ID; only the two values and flags are copied, so the source's row ID is
            // not carried over.
            LcrRateEntry mClon = new LcrRateEntry();
            mClon.m_TLcrRateEntry.m_RateId_Is_Null =  m_TLcrRateEntry.m_RateId_Is_Null;
            mClon.m_TLcrRateEntry.m_RateId = this.m_TLcrRateEntry.m_RateId;
            mClon.m_TLcrRateEntry.m_Enabled_Is_Null =  m_TLcrRateEntry.m_Enabled_Is_Null;
            mClon.m_TLcrRateEntry.m_Enabled = this.m_TLcrRateEntry.m_Enabled;
            return mClon;
        }

        /// <summary>
        /// Verbose
        /// </summary>
        /// <returns></returns>
        public virtual string Verbose()
        {
            StringBuilder s = new StringBuilder();
            if(this.m_TLcrRateEntry.m_RateId_Is_Null)
            {
                // Null fields print as DBNULL; for RateId 7 and a null Enabled the result is
                // "RateId: 7" and "Enabled: DBNULL" on separate lines.
                s.AppendLine("RateId: DBNULL");
            }
            else
            {
                s.AppendLine("RateId: " + this.m_TLcrRateEntry.m_RateId.ToString());
            }
            if(this.m_TLcrRateEntry.m_Enabled_Is_Null)
            {
                s.AppendLine("Enabled: DBNULL");
            }
            else
            {
                s.AppendLine("Enabled: " + this.m_TLcrRateEntry.m_Enabled.ToString());
            }
            return s.ToString();
        }

        /// <summary>
        /// Clear Transport Object
        /// </summary>
        public virtual void Dispose()
        {
            // Only the row ID is reset; the values and null flags remain, and the entry can still
            // be used.
            m_TLcrRateEntry.m_DataRowId = Guid.Empty;
        }
    }
}
