/*
 * Work items for the fax job service proxy: clearing a row, checking a built-in role, reading one
 * job's status, and reading queue, inbox, outbox and archive views. FaxJobEnumWorkItem takes an
 * inflow ticket from the LibManager, when one is given, and holds it from OnSendingRequest until
 * OnSentRequest. Each subclass copies its arguments in the constructor. Its _SendRequest makes a
 * single proxy call on the pool thread. Where the call returns something, the value goes into
 * m_RetVal, which RetVal exposes. RetVal is meaningful only after Wait returns without a timeout
 * or an exception; until then it holds the field's default, such as null or false.
 */
using System;



using TorveRia.WSFaxJob;

namespace TorveRia.Proxies.FaxJobs.WorkItems
{
   /// <summary>
   /// General definitions for FaxJob workitems
   /// </summary>
   internal abstract class FaxJobEnumWorkItem : CDSClientWorkItem
   {
      /// <summary>
      /// Null when no LibManager was passed; the flow-control hooks then do nothing.
      /// </summary>
      private InflowTicket m_cInflowTicket;
      protected ALTALIXFaxJobWse m_Proxy;

      public FaxJobEnumWorkItem ( LibManager libManager, ALTALIXFaxJobWse proxy )
         : base ( proxy )
      {
         m_Proxy = proxy;
         if(libManager != null)
         {
            m_cInflowTicket = libManager.CreateInflowTicket ( false );
         }
         else
         {
            m_cInflowTicket = null;
         }
      }

      public override void OnSendingRequest ()
      {
         if(m_cInflowTicket != null)
         {
            string strNewWorkload;
            // Waits for flow-control access before the request starts; the returned workload
            // string is discarded.
            m_cInflowTicket.WaitForAccess ( out strNewWorkload );
         }

      }

      public override void OnSentRequest ()
      {
         if(m_cInflowTicket != null)
            m_cInflowTicket.ReleaseTicket ();
      }
   }

   /// <summary>
   /// Workitem for FaxJob.Clear asynchron
   /// </summary>
   internal class ClearWorkItem : FaxJobEnumWorkItem
   {
      Guid m_RowGuid;

      public ClearWorkItem ( LibManager libManager, ALTALIXFaxJobWse proxy, Guid rowGuid )
         : base ( libManager, proxy )
      {
         m_RowGuid = rowGuid;
      }

      protected override void _SendRequest ()
      {
         // Clears the row identified by the GUID given to the constructor.
         m_Proxy.Clear ( m_RowGuid );
      }
   }

   /// <summary>
   /// Workitem for FaxJob.HasRole asynchron
   /// </summary>
   internal class HasRoleWorkItem : FaxJobEnumWorkItem
   {
      BuildInRoles m_Role;
      bool m_RetVal;

      public HasRoleWorkItem ( LibManager libManager, ALTALIXFaxJobWse proxy, BuildInRoles Role )
         : base ( libManager, proxy )
      {
         m_Role = Role;
      }

      protected override void _SendRequest ()
      {
         // Stays false if the call throws or Wait times out first.
         m_RetVal = m_Proxy.HasRole ( m_Role );
      }

      public bool RetVal { get { return m_RetVal; } }
   }


   /// <summary>
   /// Workitem for FaxJob.getFaxJobStatusEntry asynchron
   /// </summary>
   internal class GetFaxJobStatusEntryWorkItem : FaxJobEnumWorkItem
   {
      TFaxJobStatusEntry m_RetVal;
      int m_JobID;


      public GetFaxJobStatusEntryWorkItem ( LibManager libManager, ALTALIXFaxJobWse proxy, int JobID  )
         : base ( libManager, proxy )
      {
         m_JobID = JobID;
      }

      protected override void _SendRequest ()
      {
         // The job id is passed to the service unchanged.
         m_RetVal = m_Proxy.getFaxJobStatusEntry ( m_JobID );
      }

      public TFaxJobStatusEntry RetVal { get { return m_RetVal; } }
   }

   /// <summary>
   /// Workitem for FaxJob.getFaxServerQueueView asynchron
   /// </summary>
   internal class GetFaxServerQueueView : FaxJobEnumWorkItem
   {
      TFaxServerQueueViewEnum m_RetVal;
      int m_PriorityMask;
      int  m_StatusMask;

      public GetFaxServerQueueView (LibManager libManager, ALTALIXFaxJobWse proxy, int PriorityMask, int StatusMask )
         : base ( libManager, proxy )
      {
         m_PriorityMask = PriorityMask;
         m_StatusMask = StatusMask;
      }

      protected override void _SendRequest ()
      {
         // Both masks go to the service unchanged; their bits are not interpreted here.
         m_RetVal = m_Proxy.getFaxServerQueueView ( m_PriorityMask, m_StatusMask  );
      }

      public TFaxServerQueueViewEnum RetVal { get { return m_RetVal; } }
   }

   /// <summary>
   /// Workitem for FaxJob.getFaxAdminJobQueueView asynchron
   /// </summary>
   internal class GetFaxAdminJobQueueView : FaxJobEnumWorkItem
   {
      TFaxAdminJobQueueViewEnum m_RetVal;
      int m_Top;
      int m_StatusMask;
      bool m_OldestOnTop;

      public GetFaxAdminJobQueueView ( LibManager libManager, ALTALIXFaxJobWse proxy, int StatusMask, int Top, bool OldestOnTop )
         : base ( libManager, proxy )
      {
         m_StatusMask = StatusMask;
         m_Top = Top;
         m_OldestOnTop = OldestOnTop;
      }

      protected override void _SendRequest ()
      {
         // The constructor takes StatusMask, Top and OldestOnTop in the same order the proxy call
         // uses.
         m_RetVal = m_Proxy.getFaxAdminJobQueueView ( m_StatusMask, m_Top, m_OldestOnTop );
      }

      public TFaxAdminJobQueueViewEnum RetVal { get { return m_RetVal; } }
   }

   /// <summary>
   /// Workitem for FaxJob.getFaxclientInboxView asynchron
   /// </summary>
   internal class GetFaxClientInboxView : FaxJobEnumWorkItem
   {
      TFaxClientInboxViewEnum m_RetVal;
      int m_StatusMask;

      public GetFaxClientInboxView ( LibManager libManager, ALTALIXFaxJobWse proxy, int StatusMask )
         : base ( libManager, proxy )
      {
         m_StatusMask = StatusMask;
      }

      protected override void _SendRequest ()
      {
         // The status mask goes to the service unchanged.
         m_RetVal = m_Proxy.getFaxclientInboxView ( m_StatusMask );
      }

      public TFaxClientInboxViewEnum RetVal { get { return m_RetVal; } }
   }


   /// <summary>
   /// Workitem for FaxJob.getFaxclientOutboxView asynchron
   /// </summary>
   internal class GetFaxClientOutboxView : FaxJobEnumWorkItem
   {
      TFaxClientOutboxViewEnum m_RetVal;
      int m_StatusMask;

      public GetFaxClientOutboxView ( LibManager libManager, ALTALIXFaxJobWse proxy, int StatusMask )
         : base ( libManager, proxy )
      {
         m_StatusMask = StatusMask;
      }

      protected override void _SendRequest ()
      {
         // Same pattern as the inbox view, calling the outbox method.
         m_RetVal = m_Proxy.getFaxclientOutboxView ( m_StatusMask );
      }

      public TFaxClientOutboxViewEnum RetVal { get { return m_RetVal; } }
   }


   /// <summary>
   /// Workitem for FaxJob.getFaxclientArchiveView asynchron
   /// </summary>
   internal class GetFaxClientArchiveView : FaxJobEnumWorkItem
   {
      TFaxClientArchiveViewEnum m_RetVal;
      int m_StatusMask;

      public GetFaxClientArchiveView ( LibManager libManager, ALTALIXFaxJobWse proxy, int StatusMask )
         : base ( libManager, proxy )
      {
         m_StatusMask = StatusMask;
      }

      protected override void _SendRequest ()
      {
         // Same pattern again, calling the archive method.
         m_RetVal = m_Proxy.getFaxclientArchiveView ( m_StatusMask );
      }

      public TFaxClientArchiveViewEnum RetVal { get { return m_RetVal; } }
   }
}
