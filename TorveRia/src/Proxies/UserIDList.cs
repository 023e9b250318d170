using System;
using System.Collections.Generic;
using TorroTia.Config;

namespace TorveRia.Proxies
{
  public class UserIDList : List<UserID>
  {
    internal UserIDList()
      : base()
    {
    }

    internal UserIDList(int capacity)
      : base(capacity)
    {
    }

    /// <summary>
    /// Sizes the list to the incoming array up front; a null array throws before any element is
    /// added.
    /// </summary>
    internal UserIDList(TUserID[] users)
      : base(users.Length)
    {
      foreach (TUserID userID in users)
      {
        this.Add(new UserID(userID));
      }
    }

    /// <summary>
    /// helper method to get the user ids belonging to a site
    /// </summary>
    /// <param name="iSiteID">Id of the site whose user ids are needed, 0 for all sites</param>
    public int[] GetUserIDs(int iSiteID)
    {
      // create a temporary list with the appropriate capacity
      List<int> idList = new List<int>(this.Count);

      foreach (UserID id in this)
      {
        // A site ID of 0 matches every entry, so 0 cannot also be used as a real site filter.
        if ((id.iSiteID == iSiteID) || (iSiteID == 0))
        {
          idList.Add(id.iUserID);
        }
      }

      // Returns an empty array, never null, when no entry matches the site.
      return (idList.ToArray());
    }


  }
}
