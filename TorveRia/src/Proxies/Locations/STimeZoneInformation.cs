/*
 * Wraps time zone records that arrive as transport objects in read-only proxies. The list
 * constructor turns each record of an array into one STimeZoneInformation, in array order. Every
 * property reads straight through to the wrapped record.
 */
using System.Collections.Generic;
using TorveRia.WSLocation;

namespace TorveRia.Proxies.Locations
{
  public class STimeZoneInformationList : List<STimeZoneInformation>
  {
    public STimeZoneInformationList()
      : base()
    {
    }

    internal STimeZoneInformationList(TTimeZoneInformation[] list)
      : base()
    {
      foreach (TTimeZoneInformation item in list)
        Add( new STimeZoneInformation(item));
    }
  }

  public class STimeZoneInformation
  {
    internal TTimeZoneInformation m_TInfo;

    public STimeZoneInformation()
    {
      m_TInfo = new TTimeZoneInformation();
    }

    internal STimeZoneInformation( TTimeZoneInformation info)
    {
      this.m_TInfo = info;
    }
    /// <summary>
    /// BIAS returns only the record's StandardBias; no daylight bias is added to it.
    /// </summary>
    public int BIAS
    {
      get { return m_TInfo.StandardBias; }
    }
    public string SystemTimeZoneID
    {
      get { return m_TInfo.SystemTimeZoneID; }
    }

    public string DisplayName
    {
      get { return m_TInfo.DisplayName; }
    }

    public string StandardName
    {
      get { return m_TInfo.StandardName; }
    }

    public string DaylightName
    {
      get { return m_TInfo.DaylightName; }
    }
  }
}
