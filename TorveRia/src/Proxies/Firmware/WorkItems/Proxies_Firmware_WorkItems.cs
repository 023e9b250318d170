/*
 * Work items for the firmware service proxy: a security check, clearing a row, and two
 * enumerations, one of all entries and one by phone id. FirmwareEnumWorkItem only stores the proxy
 * and leaves OnSendingRequest and OnSentRequest empty, so these requests start without waiting for
 * an inflow ticket. The enumeration items keep the service result in m_RetVal, which callers read
 * through RetVal after Wait returns.
 */
using System;


using TorveRia.WSFirmware;

namespace TorveRia.Proxies.Firmware.WorkItems
{
   /// <summary>
   /// Workitem for Firmware_.Enum asynchron
   /// </summary>
   internal abstract class FirmwareEnumWorkItem : CDSClientWorkItem
   {
      protected ALTALIXFirmwareWse m_Proxy;
      
      public FirmwareEnumWorkItem ( ALTALIXFirmwareWse proxy)
         : base ( proxy )
      { 
            this.m_Proxy = proxy;
      }
   }


   /// <summary>
   /// Workitem for Firmware.checkSecurity asynchron
   /// </summary>
   internal class CheckSecurityWorkItem : FirmwareEnumWorkItem
   {
      public CheckSecurityWorkItem ( ALTALIXFirmwareWse proxy )
         : base ( proxy )
      { }

      protected override void _SendRequest ()
      {
         // Returns no value; a failure shows up only as the exception that SendRequest keeps.
         m_Proxy.checkSecurity (  );
      }
   }


   /// <summary>
   /// Workitem for Firmware.Clear asynchron
   /// </summary>
   internal class ClearWorkItem : FirmwareEnumWorkItem
   {
      Guid m_rowID;
      public ClearWorkItem ( ALTALIXFirmwareWse proxy, Guid rowID )
         : base ( proxy )
      {
         this.m_rowID = rowID;
      }

      protected override void _SendRequest ()
      {
         // Clears the row identified by the GUID given to the constructor.
         m_Proxy.Clear ( m_rowID );
      }
   }

   /// <summary>
   /// Workitem for Firmware_.Enum asynchron
   /// </summary>
   internal class GetEnumAllWorkItem : FirmwareEnumWorkItem
   {
      TOrderBy[] m_orderByList;
      TFirmwareEnum m_RetVal;
      public GetEnumAllWorkItem ( ALTALIXFirmwareWse proxy, TOrderBy[] orderByList )
         : base ( proxy )
      {
         m_orderByList = orderByList;
      }

      protected override void _SendRequest ()
      {
         // The order-by array goes to the service unchanged.
         m_RetVal = m_Proxy.getEnumAll ( m_orderByList );
      }

      public TFirmwareEnum RetVal { get { return m_RetVal; } }
   }

   /// <summary>
   /// Workitem for Firmware_.Enum asynchron
   /// </summary>
   internal class GetEnumByPhoneIDWorkItem : FirmwareEnumWorkItem
   {
      string m_PhoneID;
      TFirmwareEnum m_RetVal;
      public GetEnumByPhoneIDWorkItem ( ALTALIXFirmwareWse proxy, string PhoneID )
         : base ( proxy )
      {
         m_PhoneID = PhoneID;
      }

      protected override void _SendRequest ()
      {
         // The phone id string goes to the service unchanged.
         m_RetVal = m_Proxy.getEnumByPhoneID ( m_PhoneID );
      }

      public TFirmwareEnum RetVal { get { return m_RetVal; } }
   }
}
