/*
 * Work items for the fax client facade proxy that read and write a user's local fax settings. The
 * base class waits for an inflow ticket from the LibManager before each request and releases it
 * afterwards; with a null LibManager no ticket is used. The read item stores the service's answer
 * in a field exposed by RetVal.
 */
using TorveRia.WSFaxClientFacade;

namespace TorveRia.Proxies.FaxClient.WorkItems
{
   /// <summary>
   /// General definitions
   /// </summary>
   internal abstract class FaxClientFacadeWorkItem : CDSClientWorkItem
   {
      /// <summary>
      /// Null when no LibManager was supplied, which turns both flow-control hooks into no-ops.
      /// </summary>
      private InflowTicket m_cInflowTicket;
      protected ALTALIXFaxClientFacadeWse m_Proxy;

      public FaxClientFacadeWorkItem ( LibManager libManager, ALTALIXFaxClientFacadeWse proxy )
         : base ( proxy )
      { 
            m_Proxy = proxy;
            if (libManager != null)
            {
                m_cInflowTicket = libManager.CreateInflowTicket(false);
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
            // Blocks until access is granted; the workload string it returns is ignored.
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
   /// Workitem for FaxClientFacade.getFaxClientLocalConfigEntry asynchron
   /// </summary>
   internal class GetFaxLocalSettingsWorkItem : FaxClientFacadeWorkItem
   {
      TFaxClientLocalConfigEntry m_RetVal;
      int m_UserID;


      public GetFaxLocalSettingsWorkItem ( LibManager libManager, ALTALIXFaxClientFacadeWse proxy, int UserID )
         : base ( libManager, proxy )
      {
         m_UserID = UserID;
      }

      protected override void _SendRequest ()
      {
         // The result is written on the pool thread; RetVal holds it only after Wait returns
         // without a timeout or an exception, and stays null otherwise.
         m_RetVal = m_Proxy.GetLocalSettings ( m_UserID );
      }

      public TFaxClientLocalConfigEntry RetVal { get { return m_RetVal; } }
   }


   /// <summary>
   /// Workitem for FaxClientFacade.setFaxClientLocalConfigEntry asynchron
   /// </summary>
   internal class SetFaxLocalSettingsWorkItem : FaxClientFacadeWorkItem
   {
      TFaxClientLocalConfigEntry m_Entry;
      int m_UserID;


      public SetFaxLocalSettingsWorkItem ( LibManager libManager, ALTALIXFaxClientFacadeWse proxy, TFaxClientLocalConfigEntry Entry, int UserID )
         : base ( libManager, proxy )
      {
         m_Entry = Entry;
         m_UserID = UserID;
      }

      protected override void _SendRequest ()
      {
         // The proxy takes the user id first, while the constructor takes the entry first.
         m_Proxy.SetLocalSettings ( m_UserID, m_Entry );
      }
   }
}
