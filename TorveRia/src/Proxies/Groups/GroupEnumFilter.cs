/*
 * Filter that holds one criterion for a group enumeration and sends it to the matching
 * GroupEnumClient query. Each setter records the criterion in type and stores its value in the
 * inherited Dictionary under the type's name, for example "GroupID". ExecuteFilter reads the value
 * back by that key and casts it to what the chosen call expects.
 */
using System;
using System.ServiceModel;
using TorveRia.WSGroup;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using System.Collections.Generic;
using System.Linq;

namespace TorveRia.Proxies.Groups
{
   internal class GroupEnumFilter : Data.Filter
   {
      /// <summary>
      /// Set while Filtering, from type of Filter it is known wich Column the Filter corresponds to
      /// </summary>   
      internal enum FilterType
      {
         None,
         Name,
         InternalName,
         GroupID,
         IsEveryoneGroup,
      }

      /// <summary>
      /// Only the most recent setter's type is kept, and ExecuteFilter uses that type alone to pick
      /// the query.
      /// </summary>
      internal FilterType type;

      internal GroupEnumFilter()
      {
      }
      /// <summary>
      /// clear existing filters
      /// </summary>
      public void ClearFilter()
      {
         type = FilterType.None;
         // Resetting type to None makes a later ExecuteFilter throw until a new criterion is set.
         Dictionary.Clear();
      }



      internal void setNameFilter(string name)
      {
         type = FilterType.Name;
         // The key is the enum member's name, so ExecuteFilter can find the value again from type
         // alone.
         Dictionary.Add(type.ToString(), name);
      }

      internal void setInternalNameFilter(string internalName)
      {
         type = FilterType.InternalName;
         Dictionary.Add(type.ToString(), internalName);
      }

      internal void setGroupIDFilter(int UserID)
      {
         type = FilterType.GroupID;
         Dictionary.Add(type.ToString(), UserID);
      }

      internal void setGroupIsEveryoneGroup(bool isEveryoneGroup)
      {
         type = FilterType.IsEveryoneGroup;
         Dictionary.Add(type.ToString(), isEveryoneGroup);
      }

      internal TGroupEnum ExecuteFilter(GroupEnumClient cClient, System.Guid aRowID, int firstRow, int MaxRowCount, Data.OrderByList orderByList)
      {
         // The criteria exclude each other: exactly one query runs, and a fresh or cleared filter
         // (None) reaches the default branch.
         switch (type)
         {
            case FilterType.Name:
               // The cast must match the type the setter stored, which here is a string.
               return cClient.getEnumByNameFilter(aRowID, firstRow, MaxRowCount, (string)Dictionary[type.ToString()], orderByList.ToWSGroupTOrderBy());
            case FilterType.InternalName:
               return cClient.getEnumByInternalNameFilter(aRowID, firstRow, MaxRowCount, (string)Dictionary[type.ToString()], orderByList.ToWSGroupTOrderBy());
            case FilterType.GroupID:
               // The GroupID and IsEveryoneGroup queries take no sort order, so orderByList is not
               // used for them and may be null; the two name queries dereference it.
               return cClient.getEnumByGroupIDFilter(aRowID, firstRow, MaxRowCount, (int)Dictionary[type.ToString()]);
            case FilterType.IsEveryoneGroup:
               return cClient.getEnumIsEveryoneGroups(aRowID, firstRow, MaxRowCount, (bool)Dictionary[type.ToString()]);
            default:
               throw new SBaseException("Unknown FilterType");

         }

      }


   }

}
