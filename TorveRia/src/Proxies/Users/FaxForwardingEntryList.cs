/*
 * A named list type of FaxForwardingEntry items that adds no members to List.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TorveRia.WSDlsFacade;
using FaultException = System.ServiceModel.FaultException;

namespace TorveRia.Proxies.Users
{
  public class FaxForwardingEntryList : List<FaxForwardingEntry>
  {
  }
}
