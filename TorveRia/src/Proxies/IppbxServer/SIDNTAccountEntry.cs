/*
 * Wraps one NT account transport record and exposes its NTAccount and Name fields as properties.
 * Each field has an Is_Null flag on the transport, and a setter stores the value and clears that
 * flag, so null is shown by the flag rather than by the string. The public constructor builds a
 * fresh record with both fields null and an empty row id. The internal constructor wraps a record
 * received from the service, so writes land directly in it.
 */
using System;
using System.Text;
using TorveRia.WSIppbxServerFacade;
using TorroTia;
using TorroTia.Types;
using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.IppbxServer
{
  public class SIDNTAccountEntry:SObject,IDisposable
  {
    internal PerfTracer PTrace;

    //implementation instance
    internal TSIDNTAccountEntry m_TSIDNTAccountEntry;

    //Default local constructor
    public SIDNTAccountEntry()
    {
      // The transport must be attached before the flags below are set, because every member reads
      // and writes through m_TSIDNTAccountEntry.
      SetTransportObject(new TSIDNTAccountEntry());
      m_TSIDNTAccountEntry.m_NTAccount_Is_Null=true;
      m_TSIDNTAccountEntry.m_Name_Is_Null=true;
      m_TSIDNTAccountEntry.m_DataRowId=Guid.Empty;

      // Virtual hook that runs last, so an override sees the all-null state; this class leaves it
      // empty.
      SetDefaultValues();
    }

    internal SIDNTAccountEntry(TSIDNTAccountEntry TEntry)
    {
      // No copy is made, so the entry and its caller share TEntry, and the flags stay as the
      // record carried them.
      SetTransportObject(TEntry);
    }
  
    internal virtual TSIDNTAccountEntry TSIDNTAccountsEntry
    {
      get{return m_TSIDNTAccountEntry;}
    }

    protected virtual long ProxyNumber
    {
      get{return 0;}
    }

    //String m_NTAccount
    public virtual string NTAccount
    {
      get	{return m_TSIDNTAccountEntry.m_NTAccount;	}
      set 
      {
        // A null value throws NullReferenceException from GetType before this check runs; any
        // non-null string passes.
        if(!(value.GetType().ToString().Equals("System.String")))
          throw new SBaseException("Use SetNull() Method");

        m_TSIDNTAccountEntry.m_NTAccount=value;
        m_TSIDNTAccountEntry.m_NTAccount_Is_Null=false;
      }
    }

    public virtual bool IsNTAccountNull
    {
      get	{return m_TSIDNTAccountEntry.m_NTAccount_Is_Null;	}
    }

    //String m_Name
    public virtual string Name
    {
      get	{return m_TSIDNTAccountEntry.m_Name;	}
      set 
      {
        if(!(value.GetType().ToString().Equals("System.String")))
          throw new SBaseException("Use SetNull() Method");

        m_TSIDNTAccountEntry.m_Name=value;
        m_TSIDNTAccountEntry.m_Name_Is_Null=false;
      }
    }

    public virtual bool IsNameNull
    {
      get	{return m_TSIDNTAccountEntry.m_Name_Is_Null;	}
    }


    internal virtual void SetTransportObject(TSIDNTAccountEntry TEntry)
    {
     m_TSIDNTAccountEntry=TEntry;
    }

    public virtual void SetNameNull()
    {
      m_TSIDNTAccountEntry.m_Name_Is_Null=true;
    }

    public virtual void ValidateNotNullMembers()
    {
      // Only NTAccount is required; Name may stay flagged null.
      if(m_TSIDNTAccountEntry.m_NTAccount_Is_Null)
        throw new SConfigDataException(SMessageResources.Input_not_valid,("NTAccount"));
    }

    public virtual void SetDefaultValues()
    {
    }

    public override string ToString()
    {
      string Ret="";
      Ret=SObjectID.ToString();

      return Ret;
    }

    public virtual SIDNTAccountEntry Clone()
    {
      // The clone is built through the public constructor, so it gets its own transport with an
      // empty row id; only the two values and their null flags are copied over.
      SIDNTAccountEntry clone=new SIDNTAccountEntry();
      clone.m_TSIDNTAccountEntry.m_NTAccount_Is_Null=this.m_TSIDNTAccountEntry.m_NTAccount_Is_Null;
      clone.m_TSIDNTAccountEntry.m_NTAccount=this.m_TSIDNTAccountEntry.m_NTAccount;
      clone.m_TSIDNTAccountEntry.m_Name_Is_Null=this.m_TSIDNTAccountEntry.m_Name_Is_Null;
      clone.m_TSIDNTAccountEntry.m_Name=this.m_TSIDNTAccountEntry.m_Name;
      return clone;
    }

    public virtual string Verbose()
    {
      StringBuilder tmp=new StringBuilder();

      //NTAccount
      if(m_TSIDNTAccountEntry.m_NTAccount_Is_Null)
        tmp.AppendLine("NTAccount: DBNULL");
      else
        tmp.AppendLine("NTAccount: "+m_TSIDNTAccountEntry.m_NTAccount.ToString());
      
      return tmp.ToString();
    }

    /// <summary>
    /// Implements IDisposable for Serializable.
    /// Releases all resources used by this object of this node.
    /// </summary>
    public virtual void Dispose()
    {
      // Clears the row id on the transport, which is shared with whoever passed it to the internal
      // constructor.
      m_TSIDNTAccountEntry.m_DataRowId=Guid.Empty;
      PTrace=null;
    }

    //Trace
    protected static STraceInfo ClassTrace=new STraceInfo(TraceModules.None,typeof(SIDNTAccountEntry));
    protected static STraceInfo ClassTraceMT=new STraceInfo("SIDNTAccountFacade_MT",typeof(SIDNTAccountEntry));
  }
}
