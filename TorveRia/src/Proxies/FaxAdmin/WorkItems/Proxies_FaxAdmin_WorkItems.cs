/*
 * Work items for the fax admin facade proxy. FaxAdminFacadeWorkItem adds flow control: when given
 * a LibManager it takes an inflow ticket. It waits for access before the request and releases the
 * ticket afterwards. Without a LibManager both hooks do nothing. Each subclass stores its
 * arguments in the constructor and makes one proxy call, with no return value, in _SendRequest.
 */
using System;


using TorveRia.WSFaxAdminFacade;

namespace TorveRia.Proxies.FaxAdmin.WorkItems
{
   /// <summary>
   /// General definitions
   /// </summary>
   internal abstract class FaxAdminFacadeWorkItem : CDSClientWorkItem
   {
      /// <summary>
      /// Null when no LibManager was given; the two hooks then skip flow control.
      /// </summary>
      private InflowTicket m_cInflowTicket;
      protected ALTALIXFaxAdminFacadeWse m_Proxy;

      public FaxAdminFacadeWorkItem ( LibManager libManager, ALTALIXFaxAdminFacadeWse proxy )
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
            // Blocks the pool thread until the ticket grants access; the workload string it
            // returns is not used.
            m_cInflowTicket.WaitForAccess ( out strNewWorkload );
         }

      }

      public override void OnSentRequest ()
      {
         // Called from SendRequest's finally block and also from OnStopRequest when Wait times
         // out.
         if(m_cInflowTicket != null)
            m_cInflowTicket.ReleaseTicket ();
      }
   }


   /// <summary>
   /// Workitem for FaxAdminFacade.ControlFaxChannel asynchron
   /// </summary>
   internal class ControlFaxChannelWorkItem : FaxAdminFacadeWorkItem
   {
      int m_ChannelID;
      uint m_Action;
      string m_Reason;

      public ControlFaxChannelWorkItem ( LibManager libManager, ALTALIXFaxAdminFacadeWse proxy, int ChannelID, uint Action, string Reason )
         : base ( libManager, proxy )
      {
         m_ChannelID = ChannelID;
         m_Action = Action;
         m_Reason = Reason;
      }

      protected override void _SendRequest ()
      {
         // The arguments are passed unchanged to the service.
         m_Proxy.ControlFaxChannel ( m_ChannelID, m_Action, m_Reason );
      }
   }


   /// <summary>
   /// Workitem for FaxAdminFacade.NotifyFaxServerSettings asynchron
   /// </summary>
   internal class NotifyFaxServerSettingsWorkItem : FaxAdminFacadeWorkItem
   {
      int m_iFaxServerID;

      public NotifyFaxServerSettingsWorkItem ( LibManager libManager, ALTALIXFaxAdminFacadeWse proxy, int IFaxServerID)
         : base ( libManager, proxy )
      {
         m_iFaxServerID = IFaxServerID ;
      }

      protected override void _SendRequest ()
      {
         m_Proxy.NotifyFaxServerSettings ( m_iFaxServerID );
      }
   }
}
