/*
 * Wrap web-service TSClLCRRate records in SClLCRRate objects whose properties read the record's
 * fields. SClLCRRateList builds one wrapper per record in an array.
 */
using System.Collections.Generic;

using TorveRia.WSAdminFacade;
using TorveRia.Proxies.Admin;
using TorroTia.Tracing;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.Admin
{
   public class SClLCRRateList : List<SClLCRRate>
   {
      public SClLCRRateList ()
      {
      }
      internal SClLCRRateList ( TSClLCRRate[] infos )
      {
         // Wrappers keep the order of the incoming array.
         foreach(TSClLCRRate ri in infos)
         {
            Add ( new SClLCRRate ( ri ) );
         }
      }
   }

   public class SClLCRRate
   {
      /// <summary>
      /// The wrapped record. Every property reads its fields on each access, so later changes to
      /// the record show through.
      /// </summary>
      internal TSClLCRRate m_TInfo;

      public SClLCRRate ()
      {
         // The public constructor wraps a new, empty record.
         m_TInfo = new TSClLCRRate ();
      }

      internal SClLCRRate ( TSClLCRRate info )
      {
         m_TInfo = info;
      }

      public uint ID { get { return m_TInfo.m_Id; } }

      public string Name { get { return m_TInfo.m_Name; } }
      public bool bEnabled { get { return m_TInfo.m_bEnabled; } }
      public bool bFax { get { return m_TInfo.m_bFax; } }
      public bool bForeignCountries { get { return m_TInfo.m_bForeignCountries; } }
      public bool bMobile { get { return m_TInfo.m_bMobile; } }
      public bool bRegistrationRequired { get { return m_TInfo.m_bRegistrationRequired; } }
      public string DialCode { get { return m_TInfo.m_DialCode; } }
      public string ProviderName { get { return m_TInfo.m_ProviderName; } }
   }
}
